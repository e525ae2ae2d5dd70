namespace Drarivan.SmartZoneICRSdk
{
    /// <summary>
    /// Specifies the amount of detail to be compiled in the debug log.
    /// </summary>
    public enum ErrorLevelInfo
	{
        /// <summary>
        /// Only the time and message of errors will be included in the debug log.
        /// If the message includes optional debug data that data will not be logged.
        /// </summary>
        Production = 0,
        /// <summary>
        /// The time and message of all logged events will be included in the debug log.
        /// If the message includes optional debug data that data will still be omitted.
        /// </summary>
        Development = 1,
        /// <summary>
        /// The time and message of all logged  events will be included in the debug log.
        /// If the message includes optional debug data that data will be included.
        /// </summary>
        Detailed = 2
	}
}
