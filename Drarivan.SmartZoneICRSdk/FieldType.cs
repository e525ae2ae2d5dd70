namespace Drarivan.SmartZoneICRSdk
{
    /// <summary>
    /// Describes the type of content a TextBlock contains.
    /// </summary>
	public enum FieldType
	{
        /// <summary>
        /// No filtering will be performed on the text block.
        /// This is the default FieldType.
        /// </summary>
		GeneralText = 0,
        /// <summary>
        /// Only characters in a currency string (allows the following characters 0-9 . - $) will be returned.
        /// </summary>
        Currency = 10,
        /// <summary>
        /// Only characters in a currency string (allows the following characters 0-9 . - $) will be returned.
        /// The number will be returned with exactly two digits after the decimal point.
        /// For example:  123.456 * 3.75     returns    462.15;  123.456 + 3.75        returns    127.21;  108.53 - 1.23   returns    107.30
        /// </summary>
		CurrencyPlus = 20,
        /// <summary>
        /// Only numbers in a date will be returned (0-9).
        /// </summary>
		Date = 40,
        /// <summary>
        /// Only characters in an email address will be returned (@, .)
        /// </summary>
		Email = 50,
        /// <summary>
        /// Only numbers in a social security number will be returned (0-9).
        /// </summary>
		SocialSecurityNumber = 60,
        /// <summary>
        /// Only numbers in a time will be returned (0-9).
        /// </summary>
		Time = 70,
        /// <summary>
        /// Only numbers in a phone number will be returned (0-9).
        /// </summary>
		UnitedStatesPhoneNumber = 80,
        /// <summary>
        /// Only characters associated with a URL will be returned. (. /\:$_-!*'(),#?%^@)
        /// </summary>
		URL = 130,
        /// <summary>
        /// A regular expression which determines the allowable characters that can be returned.
        /// </summary>
		RegularExpression = 140,
        /// <summary>
        /// The recognized character will be the entry that closely fits the contents of the character.
        /// </summary>
		DataValidationList = 150,
        /// <summary>
        /// The content of the text block could not be determined.
        /// This is the default FieldType for an analyzed text block.
        /// </summary>
		Unknown = 255
	}
}
