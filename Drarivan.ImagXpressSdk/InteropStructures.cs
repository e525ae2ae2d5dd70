/*
 * Declares the engine's structures as value types with no fields, so none can be null, any two
 * instances are equal and default is each one's only value.
 */
namespace Drarivan.ImagXpressSdk
{
	// The structures that the engine imports take. They pass through to the engine as they
	// are, and no code here reads a field, so they declare none.

	internal struct ImageXDataStructure
	{
	}

	internal struct ResolutionData
	{
	}

	internal struct InternetOptionsData
	{
	}

	internal struct EventData
	{
	}

	internal struct ScrollPropertiesStructure
	{
	}

	internal struct MedicalData
	{
	}

	internal struct LookupTableData
	{
	}

	/// <summary>
	/// ProcessorRect has no fields either, so in managed code it carries no coordinates.
	/// </summary>
	internal struct ProcessorRect
	{
	}

	/// <summary>
	/// LoadOptionsData is followed by nine LoadOptions…Data types; the first six after it run in
	/// alphabetical order, and the last three do not.
	/// </summary>
	internal struct LoadOptionsData
	{
	}

	internal struct LoadOptionsJpegData
	{
	}

	internal struct LoadOptionsMetafileData
	{
	}

	internal struct LoadOptionsPdfData
	{
	}

	internal struct LoadOptionsPicData
	{
	}

	internal struct LoadOptionsRawData
	{
	}

	internal struct LoadOptionsTiffData
	{
	}

	internal struct LoadOptionsJbig2Data
	{
	}

	internal struct LoadOptionsCadData
	{
	}

	internal struct LoadOptionsHdPhotoData
	{
	}

	/// <summary>
	/// SaveOptionsData is followed by nineteen SaveOptions…Data types; the first twelve run
	/// alphabetically up to Wsq, and the seven after Wsq do not.
	/// </summary>
	internal struct SaveOptionsData
	{
	}

	internal struct SaveOptionsAnnotationsData
	{
	}

	internal struct SaveOptionsExifData
	{
	}

	internal struct SaveOptionsGifData
	{
	}

	internal struct SaveOptionsJlsData
	{
	}

	internal struct SaveOptionsJp2Data
	{
	}

	internal struct SaveOptionsJpegData
	{
	}

	internal struct SaveOptionsLjpData
	{
	}

	internal struct SaveOptionsPdfData
	{
	}

	internal struct SaveOptionsPngData
	{
	}

	internal struct SaveOptionsPortableData
	{
	}

	internal struct SaveOptionsTiffData
	{
	}

	internal struct SaveOptionsWsqData
	{
	}

	internal struct SaveOptionsJbig2Data
	{
	}

	internal struct SaveOptionsPicData
	{
	}

	internal struct SaveOptionsDcxData
	{
	}

	internal struct SaveOptionsIconData
	{
	}

	internal struct SaveOptionsHdpData
	{
	}

	internal struct SaveOptionsModcaData
	{
	}

	internal struct SaveOptionsBmpData
	{
	}
}
