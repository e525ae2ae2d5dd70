namespace Drarivan.SmartZoneICRSdk
{
	using System;

	/// <summary>
	/// Thrown when the SmartZoneICR engine cannot be initialized.
	/// </summary>
	public class InternalException : Exception
	{
		public InternalException(string message) : base(message)
		{
		}
	}
}
