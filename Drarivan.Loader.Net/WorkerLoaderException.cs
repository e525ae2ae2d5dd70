namespace Drarivan.Loader.Net
{
	using System;

	/// <summary>
	/// Thrown when a native engine cannot be extracted or loaded.
	/// </summary>
	public class WorkerLoaderException : Exception
	{
		public WorkerLoaderException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
