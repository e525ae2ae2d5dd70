namespace Drarivan.SmartZoneICRSdk
{
    /// <summary>
    /// Describes which form of output you will receive if a component is operating in evaluation mode.
    /// </summary>
    public enum EvaluationMode
	{
        /// <summary>
        /// An evaluation dialog.
        /// </summary>
		TrialDialog = 0,
        /// <summary>
        /// A timeout message box.
        /// </summary>
		Timeout 
	}
}
