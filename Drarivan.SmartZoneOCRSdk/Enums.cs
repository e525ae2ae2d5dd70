/*
 * Enumerations shared across the SDK: OCR languages, evaluation and license-edition modes that two
 * worker imports take directly, and field types. Each member has an explicit value, and the
 * field-type values are not contiguous.
 */
using System.ComponentModel;

namespace Drarivan.SmartZoneOCRSdk
{
    [Browsable(true)]
    public enum Language
    {
        English = 0,
        Danish = 1,
        Dutch = 2,
        Finnish = 3,
        French = 4,
        German = 5,
        Italian = 6,
        Norwegian = 7,
        Portuguese = 8,
        Spanish = 9,
        Swedish = 10,
        /// <summary>
        /// WesternEuropean sits at 255, well apart from the single languages 0 to 10.
        /// </summary>
        WesternEuropean = 255
    }

    public enum EvaluationMode
    {
        TrialDialog = 0,
        Timeout = 1
    }

    public enum LicenseEditionType
    {
        StandardEdition = 1,
        ProfessionalEdition = 2
    }

    public enum FieldType
    {
        GeneralText = 0,
        Currency = 10,
        CurrencyPlus = 20,
        Date = 40,
        Email = 50,
        SocialSecurityNumber = 60,
        Time = 70,
        UnitedStatesPhoneNumber = 80,
        URL = 130,
        RegularExpression = 140,
        /// <summary>
        /// The field-type values leave gaps, so 30 and 90 to 120 name no member. Unknown, like
        /// WesternEuropean, uses 255.
        /// </summary>
        DataValidationList= 150,
        Unknown = 255
    }
}
