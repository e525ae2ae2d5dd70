/*
 * Declares the engine's enums with no members, so each is backed by int, and a value of one comes
 * only from a cast or from default, which is 0.
 */
namespace Drarivan.ImagXpressSdk
{
	// The enums that the engine imports take and return. Their values pass through to the
	// engine as they are, and no code here names a member, so they declare none.

	internal enum Result
	{
	}

	/// <summary>
	/// Like every enum here, EvaluationMode accepts any int by cast, and ToString of an unnamed
	/// value gives its number, not a name.
	/// </summary>
	internal enum EvaluationMode
	{
	}

	internal enum DebugErrorLevel
	{
	}

	internal enum InternalLicenseEditionType
	{
	}

	/// <summary>
	/// From AdjustType to the end the enums run in alphabetical order, after the four above.
	/// </summary>
	internal enum AdjustType
	{
	}

	internal enum BinarizeBlur
	{
	}

	internal enum BinarizeMode
	{
	}

	internal enum ButtonStyle
	{
	}

	internal enum ClipboardFormat
	{
	}

	internal enum ContrastMethod
	{
	}

	internal enum CropType
	{
	}

	internal enum DefectType
	{
	}

	internal enum DeskewType
	{
	}

	internal enum DitherType
	{
	}

	internal enum EnhancementDirection
	{
	}

	internal enum EventId
	{
	}

	internal enum GrayMode
	{
	}

	/// <summary>
	/// Program and the tests pass default(IxControlType) to IX_WrkrInit, so the value handed over
	/// is 0.
	/// </summary>
	internal enum IxControlType
	{
	}

	internal enum JoinType
	{
	}

	internal enum LicenseStatus
	{
	}

	internal enum Menu
	{
	}

	internal enum MergeSize
	{
	}

	internal enum MergeStyle
	{
	}

	internal enum MousePointer
	{
	}

	internal enum PaletteType
	{
	}

	internal enum ParabolicType
	{
	}

	internal enum PerspectiveType
	{
	}

	internal enum PrintType
	{
	}

	internal enum RedeyeGlare
	{
	}

	internal enum RedeyePrecision
	{
	}

	internal enum RedeyeShade
	{
	}

	internal enum RefreshMode
	{
	}

	internal enum RegionType
	{
	}

	internal enum RenderIntent
	{
	}

	internal enum ResizeType
	{
	}

	internal enum RippleDirection
	{
	}

	internal enum SeparationType
	{
	}

	internal enum SharpenFilter
	{
	}

	internal enum ShearType
	{
	}

	internal enum SoftenFilter
	{
	}

	internal enum Tool
	{
	}

	internal enum ToolAttribute
	{
	}

	internal enum TranslateType
	{
	}

	internal enum TwistRotation
	{
	}

	internal enum UnsharpenFilter
	{
	}

	internal enum ZoomToFitType
	{
	}
}
