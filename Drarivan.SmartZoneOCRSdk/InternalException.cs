namespace Drarivan.SmartZoneOCRSdk
{
	using System;

	/// <summary>
	/// Thrown when the SmartZoneOCR engine cannot be initialized.
	/// </summary>
	public class InternalException : Exception
	{
		public InternalException(string message) : base(message)
		{
		}
	}
}
