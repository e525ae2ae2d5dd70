namespace Drarivan.ImagXpressSdk
{
	using System;

	/// <summary>
	/// Thrown when the ImagXpress engine cannot be initialized.
	/// </summary>
	public class ImagXpressException : Exception
	{
		public ImagXpressException(string message) : base(message)
		{
		}
	}
}
