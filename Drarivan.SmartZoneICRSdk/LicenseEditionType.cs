namespace Drarivan.SmartZoneICRSdk
{
    /// <summary>
    /// Specifies the features available.
    /// </summary>
    public enum LicenseEditionType
	{
        /// <summary>
        /// The features available include a subset of accurate recognition.
        /// </summary>
		StandardEdition = 1,
        /// <summary>
        /// The features available include all of the accurate recognition abilities.
        /// </summary>
		ProfessionalEdition = 2
	}
}
