namespace Drarivan.SmartZoneICRSdk
{
	using System.ComponentModel;

    /// <summary>
    /// Specifies a language for a TextCharacter.
    /// </summary>
    [Browsable( true )]
	public enum Language
	{
        /// <summary>
        /// English
        /// </summary>
		English = 0,
        /// <summary>
        /// Danish
        /// </summary>
        Danish = 1,
        /// <summary>
        /// Dutch
        /// </summary>
        Dutch = 2,
        /// <summary>
        /// Finnish
        /// </summary>
        Finnish = 3,
        /// <summary>
        /// French
        /// </summary>
        French = 4,
        /// <summary>
        /// German
        /// </summary>
        German = 5,
        /// <summary>
        /// Italian
        /// </summary>
        Italian = 6,
        /// <summary>
        /// Norwegian
        /// </summary>
        Norwegian = 7,
        /// <summary>
        /// Portuguese
        /// </summary>
        Portuguese = 8,
        /// <summary>
        /// Spanish
        /// </summary>
        Spanish = 9,
        /// <summary>
        /// Swedish
        /// </summary>
        Swedish = 10,
        /// <summary>
        /// Western European Character Set
        /// </summary>
        WesternEuropean = 255
	}
}
