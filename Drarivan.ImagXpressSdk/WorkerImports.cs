/*
 * Declares the managed entry points into one native imaging engine and controls loading that
 * engine from an embedded resource. The externs cover image buffers, loading and saving, CAD data,
 * the display view with its scrolling, toolbar, menus and color management, metadata tags,
 * processing by processor id, and workspace setup and licensing, and they pass shared handles such
 * as workspace pointers, image ids and processor ids between them. LoadWorkerDllFromResource and
 * UnloadWorkerDll share a count, a loaded flag and one WorkerLoader under a lock on the type. A
 * load must succeed before any engine import is called.
 */
namespace Drarivan.ImagXpressSdk
{
	using System;
	using System.IO;
	using System.Drawing;
	using System.Threading;
	using System.Runtime.ConstrainedExecution;
	using System.Runtime.InteropServices;
	using Drarivan.Loader.Net;

	#region WorkerImports class
    /// <summary>
    /// This attribute skips the runtime permission stack walk on each native call in this class,
    /// which every import here would otherwise pay for.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
	public class WorkerImports
	{
        /// <summary>
        /// This key is passed to the worker loader together with the file and resource names. It is
        /// used nowhere else in this class.
        /// </summary>
        private const string ImagXGuid = "{A0D9CDD6-53B2-42af-9E3A-818A31025DE0}";
        /// <summary>
        /// This counts users of the native engine. It is only changed inside the type lock, and the
        /// engine is terminated only when it falls to zero.
        /// </summary>
        private static int instanceCount;

		/// <summary>
		/// Instances of this delegate go to native code through SetDesignRun. The managed side must
		/// keep the delegate referenced for as long as native code may call it, or it can be
		/// collected.
		/// </summary>
		internal delegate bool DesignRunProc(int dwID);

		// Track calls to load and unload the dll, and overcome any possible race conditions
		// involving decrementing the instance count to zero and reinitializing the dll.
		private static WorkerLoader workerLoader;
		/// <summary>
		/// This is true between a successful WorkerLoaderInitialize and the matching
		/// WorkerLoaderTerminate. IsWorkerDllLoaded reads it without taking the lock.
		/// </summary>
		private static bool workerDllLoaded = false;

		#region ImageBuffer members

		/// <summary>
		/// Every engine import names this file. It resolves on the first call, so
		/// LoadWorkerDllFromResource must have put the file in place first, or the call fails to
		/// find the library.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CreateImageBuffer(IntPtr workspacePointer, out int imageId, out IntPtr imagePointer);

		/// <summary>
		/// Given an integer id of the kind IX_CreateImageBuffer hands out, this returns a pointer
		/// through out. Status comes back as a Result rather than an exception, so callers must
		/// check it themselves.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageBuffer(int imageId, out IntPtr imagePointer);
		
		/// <summary>
		/// This call takes the integer id, as IX_DeleteImageBuffer does. IX_DisposeImageBuffer
		/// takes the pointer instead, so a caller has to keep both forms around to use all three.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ReleaseImageBuffer(int imageId);

		/// <summary>
		/// Only the integer id crosses here, the same form IX_ReleaseImageBuffer takes.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DeleteImageBuffer(int imageId);

		/// <summary>
		/// Unlike the two id-based calls above it, this one is given the pointer, so the caller
		/// must still hold that pointer when it gets here.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DisposeImageBuffer(IntPtr imagePointer);

		/// <summary>
		/// The image buffer keeps this delegate until IX_ReleaseImageBufferDelegates is called, so
		/// it must stay referenced until then.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RegisterImageBufferEventDelegate(IntPtr imagePointer, ImageX.ImageXEventsDelegate eventDelegate);

		/// <summary>
		/// The marshaller hands native code a function pointer that does not keep the delegate
		/// alive, so this delegate, like the event delegate above, must stay referenced until
		/// IX_ReleaseImageBufferDelegates runs.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RegisterImageBufferChangedDelegate(IntPtr imagePointer, ImageX.ImageChangedDelegate imageChangedDelegate);

		/// <summary>
		/// Only the buffer pointer is passed, so it acts on whatever delegates were registered on
		/// that buffer. Managed references to them can be dropped only after this returns.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ReleaseImageBufferDelegates(IntPtr imagePointer);

		/// <summary>
		/// The view delegate is registered against an image pointer, not a view pointer, and needs
		/// the same lifetime care as the other registered delegates.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RegisterViewDelegate(IntPtr imagePointer, ImageXView.ImageXViewEventsDelegate eventDelegate);

		/// <summary>
		/// Takes nothing but the image pointer and reports through a Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_InvalidateImageBuffer(IntPtr imagePointer);
		
		/// <summary>
		/// Progress settings are tied to the workspace pointer, not to a single image. The flag
		/// returns through out as a four-byte Win32 BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetProgressEnabled(IntPtr workspacePointer, out bool enabled);

		/// <summary>
		/// The setter for the flag read above. The bool goes out as a four-byte BOOL, zero meaning
		/// false.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetProgressEnabled(IntPtr workspacePointer, bool enabled);

		/// <summary>
		/// The percentage is read from the workspace as a plain int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetProgressPercent(IntPtr workspacePointer, out int percent);

		/// <summary>
		/// Any int goes across unchanged. No clamping to a percentage range happens on this side.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetProgressPercent(IntPtr workspacePointer, int percent);

		/// <summary>
		/// Follows the same workspace-level getter pattern as IX_GetProgressEnabled.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageStatusEnabled(IntPtr workspacePointer, out bool enabled);

		/// <summary>
		/// The setter paired with IX_GetImageStatusEnabled, again keyed by the workspace pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetImageStatusEnabled(IntPtr workspacePointer, bool enabled);
		
		/// <summary>
		/// Width alone comes back through out. IX_GetImageDimensions returns width and height in
		/// one native call.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageWidth(IntPtr imagePointer, out int width);
		
		/// <summary>
		/// Height alone. When both are needed, IX_GetImageDimensions saves one native transition.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageHeight(IntPtr imagePointer, out int height);

		/// <summary>
		/// Fills both out values in a single call, equivalent to calling the two getters above in
		/// turn.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageDimensions(IntPtr imagePointer, out int width, out int height);

		/// <summary>
		/// Bits per pixel comes back as a plain int with no enum mapping on this side.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageBitsPerPixel(IntPtr imagePointer, out int bitsPerPixel);

		/// <summary>
		/// The stride is read from the engine rather than computed here from width and bit depth.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageStride(IntPtr imagePointer, out int stride);

		/// <summary>
		/// The descriptor goes by ref, so C# requires the caller to pass an initialized
		/// ImageXDataStructure, and the fields the engine writes are copied back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageDescription(IntPtr imagePointer, ref ImageXDataStructure imageDescriptor);

		/// <summary>
		/// The size comes back as a signed 32-bit int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageFileSize(IntPtr imagePointer, out int fileSize);
		
		/// <summary>
		/// A per-image flag read through an out BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetImageAutoInvalidate(IntPtr imagePointer, out bool autoInvalidate);

		/// <summary>
		/// The setter for the per-image auto-invalidate flag read just above.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetImageAutoInvalidate(IntPtr imagePointer, bool autoInvalidate);

		/// <summary>
		/// Undo is switched per image pointer, not per workspace.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetUndoEnabled(IntPtr imagePointer, out bool undoEnabled);

		/// <summary>
		/// Pairs with IX_GetUndoEnabled. IX_Undo below acts on the same image pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetUndoEnabled(IntPtr imagePointer, bool undoEnabled);

		/// <summary>
		/// Takes only the image pointer and reports through a Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Undo(IntPtr imagePointer);

		/// <summary>
		/// The color returns as a raw int, not a System.Drawing.Color, so callers convert it
		/// themselves.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetPaletteColor(IntPtr imagePointer, int nPalIndex, out int win32Color);

		/// <summary>
		/// The palette index is not range-checked here. IX_GetNumberPaletteEntries gives the count
		/// that bounds it.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetPaletteColor(IntPtr imagePointer, int nPalIndex, int win32Color);

		/// <summary>
		/// The entry count read here bounds the nPalIndex arguments of the two palette calls above.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetNumberPaletteEntries(IntPtr imagePointer, out int numEntries);
		
		/// <summary>
		/// The comment text goes out as ANSI here. Most string imports in this class marshal
		/// Unicode instead.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Ansi)]
		internal static extern Result IX_JpegCmtAdd(IntPtr imagePointer, int nCommentNbr, string pszData);

		/// <summary>
		/// The count comes back through out and is what a caller uses to drive loops over
		/// IX_GetJpegCmt.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetJpgCmtCount(IntPtr imagePointer, out int pCount);

		/// <summary>
		/// The comment comes back as a raw pointer. The caller has to turn it into a string and
		/// release it itself.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_GetJpegCmt(IntPtr imagePointer, int nCommentNbr, out IntPtr pbstrData);

		/// <summary>
		/// Deletion is by comment number, the same numbering that IX_GetJpegCmt and IX_JpegCmtAdd
		/// take.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_JpegCmtDelete(IntPtr imagePointer, int nCommentNbr);

		/// <summary>
		/// The struct is out-only here, so its previous contents are ignored. IX_SetResolution
		/// passes the same type by ref instead.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetResolution(IntPtr imagePointer, out ResolutionData resolution);
		
		/// <summary>
		/// By ref, so the caller must pass an initialized struct, and any values the engine writes
		/// are copied back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetResolution(IntPtr imagePointer, ref ResolutionData resolution);

		/// <summary>
		/// The file name goes as a UTF-16 string because of CharSet.Unicode, and the page number
		/// passes through unchanged.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_LoadFile(IntPtr imagePointer, string filename, int pageNumber);

		/// <summary>
		/// Every option structure is passed by reference, so each one must be initialized before
		/// the call even when its format does not apply.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_LoadFileWithOptions(IntPtr imagePointer,
			string filename, int nPageNumber, 
			ref InternetOptionsData internetOptions,
			ref LoadOptionsData loadOptions, 
			ref LoadOptionsJpegData jpegOptions, 
			ref LoadOptionsMetafileData metafileOptions, 
			ref LoadOptionsPdfData pdfOptions, 
			ref LoadOptionsPicData picOptions, 
			ref LoadOptionsRawData rawOptions, 
			ref LoadOptionsTiffData tiffOptions, 
			ref LoadOptionsJbig2Data jbig2Options, 
			ref LoadOptionsCadData cadOptions, 
			ref LoadOptionsHdPhotoData hdPhotoOptions
			);

	    /// <summary>
	    /// The ownDib flag tells the engine whether it takes over the passed DIB handle.
	    /// </summary>
	    [DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_LoadHDib(IntPtr imagePointer, IntPtr hdib, bool ownDib);

		/// <summary>
		/// Bitmap and palette handles both go as IntPtr. There is no ownership flag here, unlike
		/// IX_LoadHDib.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_LoadHBitmap(IntPtr imagePointer, IntPtr hbitmap, IntPtr hPalette);

		/// <summary>
		/// Takes the same three arguments as IX_LoadHBitmap.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetHBitmap(IntPtr imagePointer, IntPtr hbitmap, IntPtr hPalette);

		/// <summary>
		/// The array is marshalled in both directions. The length is passed separately, so it must
		/// not be larger than the array.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_LoadBuffer(IntPtr imagePointer, [MarshalAs(UnmanagedType.LPArray), In, Out]Byte[] buffer, int length, int pageNumber);

		/// <summary>
		/// Follows IX_LoadBuffer's array rules and adds the option structures, all by ref and all
		/// needing initialization. Unlike the file variant, no internet options struct is taken.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_LoadBufferWithOptions(IntPtr imagePointer, 
			[MarshalAs(UnmanagedType.LPArray), In, Out]Byte[] buffer, int length, int pageNumber, 
			ref LoadOptionsData loadOptions, 
			ref LoadOptionsJpegData jpegOptions, 
			ref LoadOptionsMetafileData metafileOptions, 
			ref LoadOptionsPdfData pdfOptions, 
			ref LoadOptionsPicData picOptions, 
			ref LoadOptionsRawData rawOptions, 
			ref LoadOptionsTiffData tiffOptions, 
			ref LoadOptionsJbig2Data jbig2Options, 
			ref LoadOptionsCadData cadOptions, 
			ref LoadOptionsHdPhotoData hdPhotoOptions);
		
		/// <summary>
		/// Neither a file name nor a buffer is passed, only the image pointer and page number.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_LoadFromCallback(IntPtr imagePointer, int pageNumber);

		/// <summary>
		/// Takes the same option set as IX_LoadBufferWithOptions, every structure by ref and so
		/// every one initialized before the call.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_LoadFromCallbackWithOptions(IntPtr imagePointer, 
			int pageNumber, 
			ref LoadOptionsData loadOptions, 
			ref LoadOptionsJpegData jpegOptions, 
			ref LoadOptionsMetafileData metafileOptions, 
			ref LoadOptionsPdfData pdfOptions, 
			ref LoadOptionsPicData picOptions, 
			ref LoadOptionsRawData rawOptions, 
			ref LoadOptionsTiffData tiffOptions, 
			ref LoadOptionsJbig2Data jbig2Options, 
			ref LoadOptionsCadData cadOptions, 
			ref LoadOptionsHdPhotoData hdPhotoOptions);

		/// <summary>
		/// The array is marshalled both in and out, and its length goes separately, so length must
		/// not exceed the array size.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_WriteCallbackData(IntPtr imagePointer, [MarshalAs(UnmanagedType.LPArray), In, Out]Byte[] buffer, int length);

		/// <summary>
		/// Pixels go as a raw pointer that must stay valid for the whole call. Height comes before
		/// Width in this signature. The palette array is in-only, with colorCount passed
		/// separately.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_LoadBitmap(IntPtr imagePointer, IntPtr pPixels, 
			int Height, int Width, int Stride, int BitDepth, [MarshalAs(UnmanagedType.LPArray), In]int[] palette, int colorCount);

		/// <summary>
		/// Only the image pointer is passed.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Cancel(IntPtr imagePointer);

		/// <summary>
		/// Like IX_LoadFileWithOptions but limited to internet, load and CAD options, each by ref
		/// and each initialized first.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_CadOpenWithOptions(IntPtr imagePointer, 
			string filename,
			ref InternetOptionsData internetOptions,
			ref LoadOptionsData loadOptions, 
			ref LoadOptionsCadData cadOptions) ;

		/// <summary>
		/// The file name is sent as UTF-16 with no option structures at all.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_CadOpen(
			IntPtr imagePointer,
			string filename);

		/// <summary>
		/// Both option structures go by ref. No file name is taken, only the image pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CadViewWithOptions(
			IntPtr imagePointer, 
			ref LoadOptionsData loadOptions,
			ref LoadOptionsCadData cadOptions);

		/// <summary>
		/// Takes nothing but the image pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CadView(
			IntPtr imagePointer);

		/// <summary>
		/// Takes only the image pointer and reports through a Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CadClose(
			IntPtr imagePointer);

		/// <summary>
		/// Even this plain save takes the annotation options by ref, so the caller must build that
		/// struct before calling.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_SaveFile(
			IntPtr imagePointer, 
			string filename, 
			ref SaveOptionsAnnotationsData annotationOptions) ;

		/// <summary>
		/// Every save option structure is passed by reference and must be initialized, whatever
		/// format is written.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_SaveFileWithOptions(
			IntPtr imagePointer, 
			string filename, 
			ref InternetOptionsData internetOptions,
			ref SaveOptionsData saveOptions,
			ref SaveOptionsAnnotationsData annotationOptions,
			ref SaveOptionsExifData exifOptions,
			ref SaveOptionsGifData gifOptions,
			ref SaveOptionsJlsData jlsOptions,        
			ref SaveOptionsJp2Data jp2Options,
			ref SaveOptionsJpegData jpegOptions,
			ref SaveOptionsLjpData ljpOptions,        
			ref SaveOptionsPdfData pdfOptions,
			ref SaveOptionsPngData pngOptions,       
			ref SaveOptionsPortableData portableOptions,
			ref SaveOptionsTiffData tiffOptions,      
			ref SaveOptionsWsqData wsqOptions,
			ref SaveOptionsJbig2Data jbig2Options,    
			ref SaveOptionsPicData picOptions,
			ref SaveOptionsDcxData dcxOptions,        
			ref SaveOptionsIconData iconOptions, 
			ref SaveOptionsHdpData hdpOptions,     
			ref SaveOptionsModcaData modcaOptions,
			ref SaveOptionsBmpData BmpOptions
			);

		/// <summary>
		/// The release flag is forwarded to the engine. It decides who owns the returned DIB
		/// handle.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetDib(IntPtr imagePointer, out IntPtr hDib, bool release);

		/// <summary>
		/// The returned HBITMAP follows the same release flag convention as IX_GetDib.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetHBitmap(IntPtr imagePointer, out IntPtr hBitmap, bool bRelease);

		/// <summary>
		/// This frees GDI objects that the engine handed out, such as the handles from IX_GetDib
		/// and IX_GetHBitmap.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DisposeGDIResource(IntPtr gdiObject);

		/// <summary>
		/// The CAD data comes back through a ref SafeCadHandle, so its native handle is owned and
		/// released by that safe handle.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_QueryFile(IntPtr workspacePointer, string filename, 
			int pageNumber,ref ImageXDataStructure imageXData, 
			ref LoadOptionsData loadOptions, ref SafeCadHandle CadData);

		/// <summary>
		/// The page count here comes from an image pointer, while IX_NumPages below reads it from a
		/// file name against a workspace.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetPages(IntPtr imagePointer, out int pageCount);

		/// <summary>
		/// The file name goes as UTF-16, and only a workspace pointer is needed, not an image
		/// pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_NumPages(IntPtr workspacePointer, string filename, out int pageCount);

		/// <summary>
		/// The buffer marshals like IX_LoadBuffer. nBufferSize must not exceed the array length.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_QueryBufferPtr(IntPtr workspacePointer, [MarshalAs(UnmanagedType.LPArray), In, Out]Byte[] bufferPointer, 
			int nBufferSize, int pageNumber, ref ImageXDataStructure imageXData, ref LoadOptionsData loadOptions, ref SafeCadHandle CadData);

		/// <summary>
		/// The reliability contract lets this call be made from a constrained execution region,
		/// such as a handle's release path. It returns a bool, not a Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.MayFail)]
		internal static extern bool IX_CloseCadData(IntPtr cadData);

		/// <summary>
		/// Returns void, so the caller gets no status back for the layout change.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_SetCadLayoutToRender(IntPtr cadData, int newVal);

		/// <summary>
		/// All five values come back through out in one call, with no status returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_QueryCadFormat(
			IntPtr cadData,
			out int CadFileType,
			out int CadVersion,
			out int CadLayersCount,
			out int CadLayoutCount,
			out int CadCurrentLayout);
        
		/// <summary>
		/// Layer name and description come back as BSTRs, which the marshaller turns into strings.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void IX_QueryCadLayer(
			IntPtr cadData,
			int LayerIndex,
			[MarshalAs(UnmanagedType.BStr)]out string LayerName,
			[MarshalAs(UnmanagedType.BStr)]out string LayerDescription,
			out bool Frozen,
			out bool InUse,
			out bool Locked,
			out bool Plottable,
			out bool On);

		/// <summary>
		/// The layout name returns as a BSTR that the marshaller turns into a string. Width and
		/// height are doubles, and the units come back as a raw int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void IX_QueryCadLayout(
			IntPtr cadData,
			int LayoutIndex,
			[MarshalAs(UnmanagedType.BStr)]out string LayoutName,
			out double Width,
			out double Height,
			out int CadUnits);


		/// <summary>
		/// The created CAD object is returned through the SafeCadHandle reference.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_NewCadObject(
			int numLayers,
			int numLayouts,
			int currentLayout,
			int currentLayer,
			int cadVersion,
			int cadFileType,
			int cadUnits,
			ref SafeCadHandle cadData);

		/// <summary>
		/// The name goes as a BSTR that the marshaller allocates and frees around the call. No
		/// status comes back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void IX_SetCadLayout(
			IntPtr cadData,
			int LayoutIndex,
			[MarshalAs(UnmanagedType.BStr)]string LayoutName,
			double Width,
			double Height);

		/// <summary>
		/// Name and description both go as BSTRs, and the five flags each as four-byte BOOLs.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void IX_SetCadLayer(
			IntPtr cadData,
			int LayerIndex,
			[MarshalAs(UnmanagedType.BStr)]string LayerName,
			[MarshalAs(UnmanagedType.BStr)]string LayerDescription,
			bool Frozen,
			bool InUse,
			bool Locked,
			bool Plottable,
			bool On);

		/// <summary>
		/// This reads the event handle that the delegates receive. The data is returned through an
		/// out struct.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetEventData(IntPtr hIxEvent, out EventData ixEventData);

		/// <summary>
		/// Takes the same event handle that IX_GetEventData reads.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ReleaseEvent(IntPtr hIxEvent);

		/// <summary>
		/// The flag here chooses whether a buffer is allocated at initialization. PS_Destroy
		/// releases what this creates.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_Initialize(out IntPtr ImagXpressPointer, IntPtr pegLicensePointer, bool bAllocateBuffer);

		/// <summary>
		/// Like PS_Initialize, except that it also takes a workspace pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ViewInitialize(out IntPtr ImagXpressPointer, IntPtr workspacePointer, bool bAllocateBuffer);

		/// <summary>
		/// Returns void, and the flag goes as a four-byte BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_InitAmbientUserMode(IntPtr viewPointer, bool bAmbientUserMode);

		/// <summary>
		/// No status is returned for the auto-close setting.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetAutoClose(IntPtr viewPointer, bool autoClose);

		/// <summary>
		/// Returns a Result, unlike PS_DestroyWindow below, which returns nothing.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_Destroy(IntPtr ImagXpressPointer);

		/// <summary>
		/// The forceDestroy flag goes as a BOOL, and no status comes back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_DestroyWindow(IntPtr ImagXpressPointer, bool forceDestroy);

		/// <summary>
		/// The window handle passes as a pointer-sized IntPtr.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_SetWindow(IntPtr ImagXpressPointer, IntPtr windowHandle);

		/// <summary>
		/// Returns the window handle directly as IntPtr rather than through a Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern IntPtr PS_HWnd(IntPtr ImagXpressPointer);

		/// <summary>
		/// Takes an integer image id, not an image pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_SetViewBufferID(IntPtr ImagXpressPointer, int viewImageId);

		/// <summary>
		/// The id comes back directly as the return value, with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetViewBufferID(IntPtr ImagXpressPointer);

		/// <summary>
		/// Sets the processing image by id. Nothing is returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetProcessBufferID(IntPtr ImagXpressPointer, int imageId);

		/// <summary>
		/// The getter paired with PS_SetProcessBufferID, returning the id directly.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetProcessBufferID(IntPtr ImagXpressPointer);

        /// <summary>
        /// Both rectangles go by reference as System.Drawing.Rectangle.
        /// </summary>
        [DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_DrawdotNet(IntPtr viewPointer, IntPtr paintDC, 
			ref Rectangle boundingRectPointer, ref Rectangle updateRectPointer, bool paintBackground);
        
        /// <summary>
        /// The scroll structures are passed by reference for the engine to fill in for drawing.
        /// </summary>
        [DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_ResizeForDraw(IntPtr viewPointer, IntPtr hWnd,
			ref ScrollPropertiesStructure verticalScrollProperties,
			ref ScrollPropertiesStructure horiztonalScrollProperties);

		/// <summary>
		/// The refresh mode returns as the RefreshMode enum, marshalled as its underlying integer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern RefreshMode PS_GetViewRefresh(IntPtr viewPointer);

		/// <summary>
		/// The setter for the mode read above. No status is returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewRefresh(IntPtr viewPointer, RefreshMode value);

		/// <summary>
		/// Returned as a 16-bit short rather than an enum, so callers map the value themselves.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetAutoSize(IntPtr viewPointer);

		/// <summary>
		/// The short goes across unchanged, and a Result comes back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_SetAutoSize(IntPtr viewPointer, short eAutoSize);

		/// <summary>
		/// The zoom factor returns directly as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern double PS_GetZoomFactor(IntPtr viewPointer);

		/// <summary>
		/// The setter returns a Result, unlike the plain double getter above.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_SetZoomFactor(IntPtr viewPointer, double zoomFactor);

		/// <summary>
		/// The scroll bar setting returns as a raw short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetScrollBars(IntPtr viewPointer);

		/// <summary>
		/// The message goes across as a native window handle, an int message id and pointer-sized
		/// WParam and LParam. The int result is returned directly.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_HandleWindowMsg(IntPtr viewPointer, IntPtr hWnd, int Msg, IntPtr WParam, IntPtr LParam);

		/// <summary>
		/// Takes the same five arguments as PS_HandleWindowMsg.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_HandleAccelerator(IntPtr viewPointer, IntPtr hWnd, int Msg, IntPtr WParam, IntPtr LParam);

		/// <summary>
		/// The short setting goes across and a Result comes back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_SetScrollBars(IntPtr viewPointer, short scrollBars);

		/// <summary>
		/// The flag returns as a four-byte BOOL converted to bool.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetScrollBarsResetEnabled(IntPtr viewPointer);

		/// <summary>
		/// The setter for the reset flag, with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetScrollBarsResetEnabled(IntPtr viewPointer, bool enabled);

		/// <summary>
		/// The horizontal scroll position comes back as a plain int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")] 
		internal static extern int PS_GetScrollX(IntPtr viewPointer);

        /// <summary>
        /// Sets the horizontal position. Nothing is returned.
        /// </summary>
        [DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetScrollX(IntPtr viewPointer, int scrollX);

		/// <summary>
		/// The vertical position is read the same way as PS_GetScrollX.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetScrollY(IntPtr viewPointer);

		/// <summary>
		/// The vertical counterpart of PS_SetScrollX.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetScrollY(IntPtr viewPointer, int scrollY);

		/// <summary>
		/// The horizontal small-change step comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetScrollBarSmallChangeH(IntPtr viewPointer);

		/// <summary>
		/// Sets the horizontal small step with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetScrollBarSmallChangeH(IntPtr viewPointer, int smallChange);

		/// <summary>
		/// The horizontal large-change step comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetScrollBarLargeChangeH(IntPtr viewPointer);

		/// <summary>
		/// Sets the horizontal large step with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetScrollBarLargeChangeH(IntPtr viewPointer, int largeChange);

		/// <summary>
		/// The vertical small step, matching its horizontal twin.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetScrollBarSmallChangeV(IntPtr viewPointer);

		/// <summary>
		/// Sets the vertical small step.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetScrollBarSmallChangeV(IntPtr viewPointer, int smallChange);

		/// <summary>
		/// The vertical large step.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetScrollBarLargeChangeV(IntPtr viewPointer);

		/// <summary>
		/// Sets the vertical large step.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetScrollBarLargeChangeV(IntPtr viewPointer, int largeChange);

		/// <summary>
		/// The structure goes by ref, so it must be initialized, and the engine's values are copied
		/// back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_UpdateVerticalScrollProperties(IntPtr viewPointer, 
			ref ScrollPropertiesStructure scrollProps);

		/// <summary>
		/// The horizontal counterpart of IX_UpdateVerticalScrollProperties, with the same ref
		/// rules.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_UpdateHorizontalScrollProperties(IntPtr viewPointer,
			ref ScrollPropertiesStructure scrollProps);

		/// <summary>
		/// Brightness returns as a 16-bit short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetViewBrightness(IntPtr viewPointer);

		/// <summary>
		/// Sets brightness as a short. No status is returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewBrightness(IntPtr viewPointer, short brightness);

		/// <summary>
		/// Contrast returns as a short, like brightness.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetViewContrast(IntPtr viewPointer);

		/// <summary>
		/// Sets contrast with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewContrast(IntPtr viewPointer, short contrast);

		/// <summary>
		/// Each of these view flags returns as a four-byte BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetViewDithered(IntPtr viewPointer);

		/// <summary>
		/// Sets dithering with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewDithered(IntPtr viewPointer, bool dithered);

		/// <summary>
		/// Reads the antialias flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetViewAntialias(IntPtr viewPointer);

		/// <summary>
		/// Sets the antialias flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewAntialias(IntPtr viewPointer, bool antialias);

		/// <summary>
		/// Reads the progressive flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetViewProgressive(IntPtr viewPointer);

		/// <summary>
		/// Sets the progressive flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewProgressive(IntPtr viewPointer, bool progressive);

		/// <summary>
		/// The X aspect returns as a plain int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetAspectX(IntPtr viewPointer);

		/// <summary>
		/// Sets the X aspect with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetAspectX(IntPtr viewPointer, int aspectX);

		/// <summary>
		/// The Y aspect, read the same way as X.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetAspectY(IntPtr viewPointer);

		/// <summary>
		/// Sets the Y aspect.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetAspectY(IntPtr viewPointer, int aspectY);

		/// <summary>
		/// Reads the smoothing flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetViewSmoothing(IntPtr viewPointer);

		/// <summary>
		/// Sets the smoothing flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewSmoothing(IntPtr viewPointer, bool smoothing);

		/// <summary>
		/// The fit mode goes as the ZoomToFitType enum. Nothing is returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_ZoomToFit(IntPtr viewPointer, ZoomToFitType zoomType);

		/// <summary>
		/// The minimum width comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetMinWidth(IntPtr viewPointer);

		/// <summary>
		/// Sets the minimum width. No check against PS_GetMaxWidth happens here.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMinWidth(IntPtr viewPointer, int minWidth);

		/// <summary>
		/// The maximum width comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetMaxWidth(IntPtr viewPointer);

		/// <summary>
		/// Sets the maximum width.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMaxWidth(IntPtr viewPointer, int maxWidth);

		/// <summary>
		/// The minimum height comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetMinHeight(IntPtr viewPointer);

		/// <summary>
		/// Sets the minimum height. No check against the maximum happens here.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMinHeight(IntPtr viewPointer, int minHeight);

		/// <summary>
		/// The maximum height comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetMaxHeight(IntPtr viewPointer);

		/// <summary>
		/// Sets the maximum height.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMaxHeight(IntPtr viewPointer, int maxHeight);

		/// <summary>
		/// Horizontal alignment returns as a raw short, not an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetAlignH(IntPtr viewPointer);

		/// <summary>
		/// Sets horizontal alignment as a short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetAlignH(IntPtr viewPointer, short alignH);

		/// <summary>
		/// Vertical alignment returns as a raw short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetAlignV(IntPtr viewPointer);

		/// <summary>
		/// Sets vertical alignment as a short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetAlignV(IntPtr viewPointer, short alignV);

		/// <summary>
		/// The border type returns as a raw short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetBorderType(IntPtr viewPointer);

		/// <summary>
		/// Sets the border type as a short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetBorderType(IntPtr viewPointer, short borderType);
        
		/// <summary>
		/// The flag goes as a BOOL against the view pointer. No status is returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_SetContextMenuEnabled(IntPtr viewPointer, bool bEnabled);
        
		/// <summary>
		/// Takes both the view pointer and an integer image id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_ShowImageInfo(IntPtr viewPointer, int imageId);

		/// <summary>
		/// Reads the require-toolbar flag as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetRequireToolbar(IntPtr viewPointer);

		/// <summary>
		/// Sets the require-toolbar flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetRequireToolbar(IntPtr viewPointer, bool newVal);

		/// <summary>
		/// The toolbar window handle returns directly as IntPtr.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern IntPtr PS_ToolbarHwnd(IntPtr viewPointer);

		/// <summary>
		/// Reads whether the toolbar is enabled.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetToolbarEnabled(IntPtr viewPointer);

		/// <summary>
		/// Sets toolbar enablement with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetToolbarEnabled(IntPtr viewPointer, bool bEnable);

		/// <summary>
		/// Reads toolbar visibility.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetToolbarVisible(IntPtr viewPointer);

		/// <summary>
		/// Sets toolbar visibility.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetToolbarVisible(IntPtr viewPointer, bool bVisible);

		/// <summary>
		/// Reads the large-icon flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetToolbarLargeIcons(IntPtr viewPointer);

		/// <summary>
		/// Sets the large-icon flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetToolbarLargeIcons(IntPtr viewPointer, bool newVal);

		/// <summary>
		/// The toolbar height comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetToolbarHeight(IntPtr viewPointer);

		/// <summary>
		/// Sets the toolbar height.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetToolbarHeight(IntPtr viewPointer, int newVal);

		/// <summary>
		/// The toolbar width comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetToolbarWidth(IntPtr viewPointer);

		/// <summary>
		/// Sets the toolbar width.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetToolbarWidth(IntPtr viewPointer, int newVal);
        
		/// <summary>
		/// The tool goes as the Tool enum and the flag as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_ToolbarSetToolEnabled(IntPtr viewPointer, Tool tool, bool bVal);

		/// <summary>
		/// Reads the enabled flag for one tool.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_ToolbarGetToolEnabled(IntPtr viewPointer, Tool tool);

		/// <summary>
		/// The tip text goes as a BSTR that the marshaller allocates and frees around the call.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_ToolbarSetToolTip(IntPtr viewPointer, Tool tool, 
			[MarshalAs(UnmanagedType.BStr)]string strTipText);

        /// <summary>
        /// The tooltip comes back as a raw pointer for the caller to convert and release.
        /// </summary>
        [DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_ToolbarGetToolTip(IntPtr viewPointer, Tool tool, out IntPtr pbstrTipText);

		/// <summary>
		/// Deletes by Tool value. No status is returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_ToolbarDeleteTool(IntPtr viewPointer, Tool tool);

		/// <summary>
		/// Sets one tool's visibility.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_ToolbarSetToolVisible(IntPtr viewPointer, Tool tool, bool bVal);

		/// <summary>
		/// Reads one tool's visibility as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_ToolbarGetToolVisible(IntPtr viewPointer, Tool tool);
        
		/// <summary>
		/// The active tool returns as the Tool enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Tool PS_GetToolActive(IntPtr viewPointer);

		/// <summary>
		/// The mouse button and shift state go as shorts, and the bound tool comes back as the Tool
		/// enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Tool PS_GetTool(IntPtr viewPointer, short nMouse, short nShift);

		/// <summary>
		/// Binds a tool to a mouse and shift combination given as shorts.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetTool(IntPtr viewPointer, Tool tool, short nMouse, short nShift);

		/// <summary>
		/// Attribute values come back as plain ints, whatever the attribute.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetToolAttribute(IntPtr viewPointer, Tool tool, ToolAttribute attribute);

		/// <summary>
		/// Sets an attribute value as an int with no status. PS_ToolIsAttributeSupported below
		/// tells whether the pair applies.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetToolAttribute(IntPtr viewPointer, Tool tool, ToolAttribute attribute, int nValue);

		/// <summary>
		/// Reads whether the tool and attribute pair is supported, as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_ToolIsAttributeSupported(IntPtr viewPointer, Tool tool, ToolAttribute attribute);

		/// <summary>
		/// The color returns as a raw int, not a Color struct.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetPixelColor(IntPtr viewPointer);

		/// <summary>
		/// Both coordinates come back through out, with a Result for status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_GetCursorPos(IntPtr viewPointer, out int xPos, out int yPos);
        
		/// <summary>
		/// The same shape as PS_GetCursorPos, but for the DIB coordinates.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_GetDIBCursorPos(IntPtr viewPointer, out int xDIBPos, out int yDIBPos);

		/// <summary>
		/// The coordinate is a double, and the direction of translation is chosen by the
		/// TranslateType enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern double PS_TranslateX(IntPtr viewPointer, double fX, TranslateType Translation);

		/// <summary>
		/// The Y counterpart of PS_TranslateX.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern double PS_TranslateY(IntPtr viewPointer, double fY, TranslateType Translation);

		/// <summary>
		/// Starting point and flags go by value. No status is returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_Rubberband(IntPtr viewPointer, bool enabled, int startX, int startY, bool negate);
		
		/// <summary>
		/// Moves the rubberband end to the given coordinates.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_RubberbandUpdate(IntPtr viewPointer, int x, int y);

		/// <summary>
		/// Returns a raw IntPtr for the copied DIB with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern IntPtr PS_CopyRubberbandDIB(IntPtr viewPointer);

		/// <summary>
		/// The rubberband height as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetRubberbandH(IntPtr viewPointer);

		/// <summary>
		/// The rubberband width as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetRubberbandW(IntPtr viewPointer);

		/// <summary>
		/// The rubberband top as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetRubberbandT(IntPtr viewPointer);
        
		/// <summary>
		/// The rubberband left as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetRubberbandL(IntPtr viewPointer);
        
		/// <summary>
		/// Out-only, so the caller's Rectangle need not be initialized, and the engine fills all
		/// four fields.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_GetViewCropRectangle(IntPtr viewPointer, 
			out Rectangle cropRectangle);
        
		/// <summary>
		/// By ref, so the Rectangle is copied in and any change is copied back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewCropRectangle(IntPtr viewPointer, 
			ref Rectangle cropRectangle);
        
		/// <summary>
		/// The gray mode returns as the GrayMode enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern GrayMode PS_GetViewGrayMode(IntPtr viewPointer);
                
		/// <summary>
		/// Sets the gray mode with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewGrayMode(IntPtr viewPointer, GrayMode newVal);
        
		/// <summary>
		/// The window width returns as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern double PS_GetMEDWindowWidth(IntPtr viewPointer);
        
		/// <summary>
		/// Sets the window width as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDWindowWidth(IntPtr viewPointer, double newVal);
        
		/// <summary>
		/// The window center returns as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern double PS_GetMEDWindowCenter(IntPtr viewPointer);
                
		/// <summary>
		/// Sets the window center.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDWindowCenter(IntPtr viewPointer, double newVal);
        
		/// <summary>
		/// Reads the values-of-interest table flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetMEDValuesOfInterestLUTEnabled(IntPtr viewPointer);
                
		/// <summary>
		/// Sets that flag with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDValuesOfInterestLUTEnabled(IntPtr viewPointer, bool bEnabled);
        
		/// <summary>
		/// The lookup table goes across as a VARIANT through a ref object.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDValuesOfInterestLUT(IntPtr viewPointer, ref object varLUT, int nNumEntries, 
			int nFirstValueMapped, int nNumBits);
                
		/// <summary>
		/// The table comes back through a ref object marshalled as a VARIANT, with its count, first
		/// value and bits through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_GetMEDValuesOfInterestLUT(IntPtr viewPointer, ref object varLUT, out int nNumEntries, 
			out int nFirstValueMapped, out int nNumBits);
                
		/// <summary>
		/// The rescale slope returns as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern double PS_GetMEDRescaleSlope(IntPtr viewPointer);
                
		/// <summary>
		/// Sets the rescale slope.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDRescaleSlope(IntPtr viewPointer, double newVal);
                
		/// <summary>
		/// The rescale intercept returns as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern double PS_GetMEDRescaleIntercept(IntPtr viewPointer);
                
		/// <summary>
		/// Sets the rescale intercept.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDRescaleIntercept(IntPtr viewPointer, double newVal);

		/// <summary>
		/// Reads the modality table flag as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetMEDModalityLUTEnabled(IntPtr viewPointer);
                
		/// <summary>
		/// Sets the modality table flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDModalityLUTEnabled(IntPtr viewPointer, bool bEnabled);
                
		/// <summary>
		/// Returns the table through a ref VARIANT plus three out ints, the same shape as the
		/// values-of-interest getter.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_GetMEDModalityLUT(IntPtr viewPointer, ref object varLUT, 
			out int nNumEntries, out int nFirstValueMapped, out int nNumBits);
                
		/// <summary>
		/// The table goes in as a ref VARIANT, with its count, first mapped value and bit depth as
		/// ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDModalityLUT(IntPtr viewPointer, ref object varLUT, 
			int nNumEntries, int nFirstValueMapped, int nNumBits);
                
		/// <summary>
		/// The photometric interpretation returns as a raw short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetMEDPhotometricInterpretation(IntPtr viewPointer);
                
		/// <summary>
		/// Sets it as a short with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetMEDPhotometricInterpretation(IntPtr viewPointer, short newVal);

		/// <summary>
		/// These view region calls take only the view pointer or coordinates and return nothing.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_RgnCreate(IntPtr viewPointer);

		/// <summary>
		/// Deletes the view region.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_RgnDelete(IntPtr viewPointer);

		/// <summary>
		/// Adds one point as two ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_RgnAddPoint(IntPtr viewPointer, int x, int y);

		/// <summary>
		/// Creates the sprite on the view.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_RgnCreateSprite(IntPtr viewPointer);

		/// <summary>
		/// Deletes the sprite.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_RgnDeleteSprite(IntPtr viewPointer);

		/// <summary>
		/// Moves the sprite to the given coordinates.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_RgnMoveSprite(IntPtr viewPointer, int x, int y);

		/// <summary>
		/// Pastes at the given coordinates.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_RgnPasteSprite(IntPtr viewPointer, int nPasteX, int nPasteY);

		/// <summary>
		/// Takes only the view pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_Capture(IntPtr viewPointer);

		/// <summary>
		/// The window handle and a rectangle given as four ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_CaptureWindow(IntPtr viewPointer, IntPtr hWnd, 
			int x, int y, int width, int height);

		/// <summary>
		/// The same arguments as PS_CaptureWindow.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_CaptureWindowOpt(IntPtr viewPointer, IntPtr hWnd,
			int x, int y, int width, int height);

		/// <summary>
		/// Takes only a view pointer and a window handle, with no rectangle.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_CaptureWindowReq(IntPtr viewPointer, IntPtr hWnd);

		/// <summary>
		/// The reset flag goes as a BOOL, and the error comes back as a plain int rather than a
		/// Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetIXError(IntPtr viewPointer, bool bReset);

		/// <summary>
		/// The data pointer and its size both come back through out from the buffer handle.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_LockBuffer(IntPtr hBuffer, out IntPtr pBuffer, out int pnSize);

		/// <summary>
		/// Takes the same handle that was given to IX_LockBuffer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_UnlockAndFreeBuffer(IntPtr hBuffer);

		/// <summary>
		/// Reads the banding flag as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetPrinterBanding(IntPtr viewPointer);

		/// <summary>
		/// Sets the banding flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetPrinterBanding(IntPtr viewPointer, bool bPrinterBanding);

		/// <summary>
		/// Position and size are floats interpreted in the GraphicsUnit passed, and the print type
		/// is an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_PrintImage(IntPtr viewPointer, IntPtr hDC, 
			float left, float top, float width, float height, GraphicsUnit units, PrintType printType);

		/// <summary>
		/// Reads the update flag as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetUpdate(IntPtr viewPointer);

		/// <summary>
		/// Sets the update flag with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetUpdate(IntPtr viewPointer, bool bUpdate);

		/// <summary>
		/// The palette type returns as the PaletteType enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern PaletteType PS_GetPalette(IntPtr viewPointer);

		/// <summary>
		/// Sets the palette type.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetPalette(IntPtr viewPointer, PaletteType ePalette);
        
		/// <summary>
		/// The index is a short, and the color returns as a raw int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetPRGBColors(IntPtr viewPointer, short Index);
        
		/// <summary>
		/// Sets the color at a short index.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetPRGBColors(IntPtr viewPointer, short Index, int clrPRGBColors);
        
		/// <summary>
		/// Returns a raw pointer, not a string, unlike the setter below, which takes a UTF-16
		/// string.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern IntPtr PS_GetPFileName(IntPtr viewPointer);

		/// <summary>
		/// The file name goes as UTF-16 because of CharSet.Unicode.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_SetPFileName(IntPtr viewPointer, string paletteFilename);
        
		/// <summary>
		/// The display mode returns as a raw short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short PS_GetDisplayMode(IntPtr viewPointer);
        
		/// <summary>
		/// Sets the display mode as a short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetDisplayMode(IntPtr viewPointer, short DisplayMode);
        
		/// <summary>
		/// Takes only the view pointer and returns nothing.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_Copy(IntPtr viewPointer);
        
		/// <summary>
		/// Takes only the view pointer and returns nothing.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_Paste(IntPtr viewPointer);
        
		/// <summary>
		/// The clipboard format returns as the ClipboardFormat enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern ClipboardFormat PS_GetClipboardFormat(IntPtr viewPointer);
        
		/// <summary>
		/// Sets the clipboard format.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetClipboardFormat(IntPtr viewPointer, ClipboardFormat format);

		/// <summary>
		/// The destination pointer comes first and the source second, so swapping them reverses the
		/// copy.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CopyImage(IntPtr destinationImagePointer, IntPtr sourceImagePointer);

		/// <summary>
		/// The resolution goes by ref and must be initialized. The color goes as a raw int, and the
		/// virtual flag as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CreateImage(IntPtr imagePointer,
			int width,
			int height,
			int bitsPerPixel,
			int clrColor,
			ref ResolutionData resolution, 
			bool bVirtual);

		/// <summary>
		/// Brightness and contrast are passed as plain ints along with the processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ApplyGrayscaleStandard(IntPtr imagePointer, 
			int ProcessorId, int brightness, int contrast);

		/// <summary>
		/// Both lookup tables go across as VARIANTs, each with its length passed separately.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ApplyGrayscaleMedical(IntPtr imagePointer, 
			int ProcessorId, ref MedicalData medical, 
			ref LookupTableData modalityLookupTable, ref object modalityTableArray, int modalityLutArrayLength,
			ref LookupTableData valuesOfInterestLookupTable, ref object valuesOfInterestTableArray, int valuesOfInterestLutArrayLength);

		/// <summary>
		/// Takes a device context and returns a BOOL without needing any engine handle.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool IX_IsPrinterHdc(IntPtr hdc);

		/// <summary>
		/// The back color returns as a raw int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int PS_GetBackColor(IntPtr viewPointer);

		/// <summary>
		/// Sets the back color as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetBackColor(IntPtr viewPointer, int clrBackColor);

		/// <summary>
		/// Reads the preserve-black flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetViewPreserveBlack(IntPtr viewPointer);

		/// <summary>
		/// Sets the preserve-black flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewPreserveBlack(IntPtr viewPointer, bool preserveBlack);

		/// <summary>
		/// Reads the alpha-blend flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetViewAlphaBlend(IntPtr viewPointer);

		/// <summary>
		/// Sets the alpha-blend flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetViewAlphaBlend(IntPtr viewPointer, bool alphaBlend);

		/// <summary>
		/// The event is chosen by the EventId enum, and the flag returns as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetEventEnabled(IntPtr viewPointer, EventId nEventID);

		/// <summary>
		/// Enables or disables one event by EventId.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetEventEnabled(IntPtr viewPointer, EventId EventID, bool NewVal);

		/// <summary>
		/// The flag comes back through out with a Result, unlike the plain bool getters around it.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_GetMouseWheelCapture(IntPtr viewPointer, out bool value);

		/// <summary>
		/// The setter returns a Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result PS_SetMouseWheelCapture(IntPtr viewPointer, bool newValue);
        
		/// <summary>
		/// The cursor goes as a raw handle, keyed by the MousePointer enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetCustomMousePointer(IntPtr viewPointer, MousePointer mousePointer, IntPtr hCursor);

		/// <summary>
		/// Reads as a BOOL whether a pointer kind is built in.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_IsMousePointerBuiltin(IntPtr viewPointer, MousePointer mousePointer);

		/// <summary>
		/// Menus are addressed by both Menu and Tool enums.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_MenuGetEnabled(IntPtr viewPointer, Menu Menu, Tool Tool);

		/// <summary>
		/// Sets enablement for one menu and tool pair.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_MenuSetEnabled(IntPtr viewPointer, Menu Menu, Tool Tool, bool bEnabled);
        
		/// <summary>
		/// The text goes as a BSTR, and the two user values are plain ints stored with the item.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_MenuAddItem(IntPtr viewPointer, Menu Menu, Tool Tool, int TopMenuID, int SubMenuID, 
			[MarshalAs(UnmanagedType.BStr)]string MenuText, int User1, int User2);

		/// <summary>
		/// Items are identified by the top and sub menu ids, and the result returns as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_MenuDeleteItem(IntPtr viewPointer, Menu Menu, Tool Tool, int TopMenuID, int SubMenuID);

		/// <summary>
		/// Changes the item text, sent as a BSTR, and returns a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern bool PS_MenuChangeItem(IntPtr viewPointer, Menu Menu, Tool Tool, int TopMenuID, int SubMenuID, 
			[MarshalAs(UnmanagedType.BStr)]string MenuText);

		/// <summary>
		/// The text comes back as a BSTR that the marshaller converts to a string.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_MenuGetItem(IntPtr viewPointer, Menu Menu, Tool Tool, 
			int TopMenuID, int SubMenuID, [MarshalAs(UnmanagedType.BStr)]out string menuText);

		/// <summary>
		/// The first pair of ids comes back through out, which starts an iteration continued with
		/// PS_MenuGetNextItemID.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_MenuGetFirstItemID(IntPtr viewPointer, Menu Menu, Tool Tool, 
			out int TopMenuID, out int SubMenuID);

		/// <summary>
		/// Fills the next pair of ids through out. It takes no input ids, so the position lives on
		/// the native side.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_MenuGetNextItemID(IntPtr viewPointer, Menu Menu, Tool Tool, 
			out int TopMenuID, out int SubMenuID);

		/// <summary>
		/// Reads the checked state as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_MenuGetItemChecked(IntPtr viewPointer, Menu Menu, Tool Tool, int TopMenuID, int SubMenuID);

		/// <summary>
		/// The bExclusive flag goes beside the checked state as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_MenuSetItemChecked(IntPtr viewPointer, Menu Menu, Tool Tool, 
			int TopMenuID, int SubMenuID, bool bChecked, bool bExclusive);

		/// <summary>
		/// Reads the enabled state of one item.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_MenuGetItemEnabled(IntPtr viewPointer, Menu Menu, Tool Tool, int TopMenuID, int SubMenuID);

		/// <summary>
		/// Sets item enablement with the same exclusive flag as the checked setter.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_MenuSetItemEnabled(IntPtr viewPointer, Menu Menu, Tool Tool, 
			int TopMenuID, int SubMenuID, bool bEnabled, bool bExclusive);

		/// <summary>
		/// Reads item visibility.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_MenuGetItemVisible(IntPtr viewPointer, Menu Menu, Tool Tool, int TopMenuID, int SubMenuID);

		/// <summary>
		/// Sets item visibility with the exclusive flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_MenuSetItemVisible(IntPtr viewPointer, Menu Menu, Tool Tool, 
			int TopMenuID, int SubMenuID, bool bVisible, bool bExclusive);

		/// <summary>
		/// This comes from kernel32, not the engine, so it works whether or not the engine has been
		/// loaded.
		/// </summary>
		[DllImport("kernel32.dll")]
		internal static extern uint QueryPerformanceCounter(out long performanceCount);

		/// <summary>
		/// The flag goes as a BOOL despite its parameter name. No status is returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetICMEnabled(IntPtr viewPointer, bool bVisible);

		/// <summary>
		/// Reads the color management flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetICMEnabled(IntPtr viewPointer);

		/// <summary>
		/// The profile name goes as a BSTR.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_SetMonitorProfileName(IntPtr viewPointer,
			[MarshalAs(UnmanagedType.BStr)]string ProfileName);

		/// <summary>
		/// The profile name is returned as a raw pointer, so the caller converts and releases it.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_GetMonitorProfileName(IntPtr viewPointer, out IntPtr ProfileName);

		/// <summary>
		/// The marshaller builds the returned string from the native pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern string PS_GetDefaultMonitorProfileName(IntPtr viewPointer);

		/// <summary>
		/// The printer profile name goes as a BSTR, like the monitor setter.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_SetPrinterProfileName(IntPtr viewPointer,
			[MarshalAs(UnmanagedType.BStr)]string ProfileName);

		/// <summary>
		/// The name returns as a raw pointer, like PS_GetMonitorProfileName.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_GetPrinterProfileName(IntPtr viewPointer, out IntPtr ProfileName);

		/// <summary>
		/// The target profile name goes as a BSTR.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_SetTargetProfileName(IntPtr viewPointer,
			[MarshalAs(UnmanagedType.BStr)]string ProfileName);

		/// <summary>
		/// The name returns as a raw pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern void PS_GetTargetProfileName(IntPtr viewPointer, out IntPtr ProfileName);

		/// <summary>
		/// The intent goes as the RenderIntent enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetRenderIntent(IntPtr viewPointer, RenderIntent eRenderIntent);

		/// <summary>
		/// The intent returns as the RenderIntent enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern RenderIntent PS_GetRenderIntent(IntPtr viewPointer);

		/// <summary>
		/// The proofing flag goes as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void PS_SetICMProofingEnabled(IntPtr viewPointer, bool bVisible);

		/// <summary>
		/// Reads the proofing flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern bool PS_GetICMProofingEnabled(IntPtr viewPointer);

		/// <summary>
		/// The current tag number returns as an int, with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern int IX_GetTagNumber(IntPtr imagePointer);

		/// <summary>
		/// The current tag type returns as a short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern short IX_GetTagType(IntPtr imagePointer);

		/// <summary>
		/// The level goes as a single byte and starts the walk continued by IX_NextTag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_FirstTag(IntPtr imagePointer, byte nlevel);

		/// <summary>
		/// Advances the tag walk. The Result is the only signal returned.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_NextTag(IntPtr imagePointer);

		/// <summary>
		/// Deletes the tag the walk currently points at.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DeleteTag(IntPtr imagePointer);

		/// <summary>
		/// The tag data goes across as a VARIANT, with its element count in dwCount.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AddTag(IntPtr imagePointer, int nTagNbr, byte nLevel, short wTagType, int dwCount, object vData);

		/// <summary>
		/// The tag data comes back as an object marshalled from a VARIANT, with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_GetTagDataPtr(IntPtr imagePointer, out object pv);

		/// <summary>
		/// Clears all tags with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_DeleteAllTags(IntPtr imagePointer);

		/// <summary>
		/// The file name goes as a BSTR even though the call takes an image pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_MetaGetPicList(IntPtr imagePointer,
			[MarshalAs(UnmanagedType.BStr)]string  filename, int pageNumber);

		/// <summary>
		/// The same BSTR and page arguments as the getter.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_MetaSetPicList(IntPtr imagePointer, 
			[MarshalAs(UnmanagedType.BStr)]string filename, int pageNumber);

		/// <summary>
		/// The file name goes as a BSTR with the page number.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_DeletePage(IntPtr imagePointer, 
			[MarshalAs(UnmanagedType.BStr)]string filename, int pageNumber);

		/// <summary>
		/// The source and destination names are both BSTRs. Their order decides which file is read.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_CompactFile(IntPtr imagePointer, 
			[MarshalAs(UnmanagedType.BStr)]string  srcFileName,
			[MarshalAs(UnmanagedType.BStr)]string  dstFileName); 

		/// <summary>
		/// The source comes first, then the destination, then the page number.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_InsertPage(IntPtr imagePointer, 
			[MarshalAs(UnmanagedType.BStr)]string srcFileName,
			[MarshalAs(UnmanagedType.BStr)]string dstFileName, int pageNumber);

		/// <summary>
		/// Starts the IPTC data set walk.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_IPTCFirstDataSet(IntPtr imagePointer);

		/// <summary>
		/// Advances the walk, with the Result as the only signal.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_IPTCNextDataSet(IntPtr imagePointer);

		/// <summary>
		/// The data set value comes back as a VARIANT in Data.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_IPTCGetDataSet(IntPtr imagePointer, out byte record,
			out byte DataSetID, out int DataSetType, out int Count, out object Data);

		/// <summary>
		/// The record and id are single bytes, and the data goes as a VARIANT whose count is passed
		/// separately.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_IPTCAddDataSet(IntPtr imagePointer,
			byte record,
			byte DataSetID,
			int DataSetType,
			int Count,
			object Data);

		/// <summary>
		/// Clears the data sets with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_IPTCDeleteAllDataSet(IntPtr imagePointer);

		/// <summary>
		/// Starts the CALS tag walk.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CALSFirstTag(IntPtr imagePointer);

		/// <summary>
		/// Advances the CALS walk.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CALSNextTag(IntPtr imagePointer);

		/// <summary>
		/// Both strings come back as BSTRs converted by the marshaller.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CALSGetCurrentTag(IntPtr imagePointer,
			[MarshalAs(UnmanagedType.BStr)]out string  CalsIs,
			[MarshalAs(UnmanagedType.BStr)]out string  CalsData);

		/// <summary>
		/// Both strings go as BSTRs.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CALSAddTag(IntPtr imagePointer, 
			[MarshalAs(UnmanagedType.BStr)]string CalsIs,
			[MarshalAs(UnmanagedType.BStr)]string CalsData);

		/// <summary>
		/// Clears the CALS tags.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_CALSDeleteAllTag(IntPtr imagePointer);

		/// <summary>
		/// Starts the MODCA tag walk.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_MODCAFirstTag(IntPtr imagePointer);

		/// <summary>
		/// Advances the MODCA walk.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_MODCANextTag(IntPtr imagePointer);

		/// <summary>
		/// Clears the MODCA tags with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_MODCADeleteAllTag(IntPtr imagePointer);

		/// <summary>
		/// The tag data comes back as a VARIANT with its count.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_MODCAGetCurrentTag(IntPtr imagePointer, out int ModcaId,
			out int Count, out object ModcaData);

		/// <summary>
		/// The data goes as a VARIANT, with its count passed separately.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_MODCAAddTag(IntPtr imagePointer, int ModcaId,
			int Count, object Data);

		/// <summary>
		/// This returns the processor id that the image processing calls take. IX_ProcessorDelete
		/// releases it.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ProcessorInit(out int ProcessID, IntPtr workspace);

		/// <summary>
		/// Takes the integer id from IX_ProcessorInit.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ProcessorDelete(int ProcessID);

		/// <summary>
		/// The processor keeps this delegate until IX_ReleaseProcessorEventDelegate, so it must
		/// stay referenced until then.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RegisterProcessorEventDelegate(int ProcessorID, 
			Processor.ProcessorEventsDelegate pEventDelegate);

		/// <summary>
		/// After this returns, the registered processor delegate no longer needs a managed
		/// reference.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ReleaseProcessorEventDelegate(int ProcessorID);

		/// <summary>
		/// Progress is switched per processor id, separately from the workspace flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetProcessorProgressEnabled(int ProcessorID, bool enabled);

		/// <summary>
		/// Reads the flag through out with a Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetProcessorProgressEnabled(int ProcessorID, out bool enabled);

		/// <summary>
		/// The percentage comes back as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetProcessorProgressPercent(int ProcessorID, out int percent);

		/// <summary>
		/// Sets the percentage with no range check on this side.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetProcessorProgressPercent(int ProcessorID, int percent);
        
		/// <summary>
		/// Most processing calls take the image pointer, then the processor id, and return a
		/// Result.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AutoContrast(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AutoLevel(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// The intensity is a 16-bit short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Brightness(IntPtr imagePointer, int ProcessorID, short intensity);

		/// <summary>
		/// The intensity is a 16-bit short, as for brightness.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Contrast(IntPtr imagePointer, int ProcessorID, short intensity);

		/// <summary>
		/// Gamma goes as a float.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Gamma(IntPtr imagePointer, int ProcessorID, float gamma);

		/// <summary>
		/// The palette and dither choices go as enums beside the bit depth.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ColorDepth(IntPtr imagePointer, int ProcessorID, int bitsPerPixel, 
			PaletteType paletteType, DitherType ditherType);

		/// <summary>
		/// Hue, saturation and luminance go as ints, with the adjust type as an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AdjustHSL(IntPtr imagePointer, int ProcessorID,
			AdjustType adjustType, int hue, int saturation, int luminance);

		/// <summary>
		/// The red, green and blue values go as ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AdjustRGB(IntPtr imagePointer, int ProcessorID,
			AdjustType adjustType, int red, int green, int blue);

		/// <summary>
		/// The count is an unsigned int passed by ref, so the caller initializes it, and the result
		/// is copied back.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ColorCount(IntPtr imagePointer, int ProcessorID,
			int color, ref uint count);

		/// <summary>
		/// The unique color count comes back through a ref uint.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_UniqueColors(IntPtr imagePointer, int ProcessorID,
			ref uint count);

		/// <summary>
		/// The colors go as raw ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ReplaceColors(IntPtr imagePointer, int ProcessorID,
			int fromColor, int toColor, int replacementColor);

		/// <summary>
		/// Each count array is filled in place, so the caller must size it as large as the engine
		/// writes.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RGBColorCount(IntPtr imagePointer, int ProcessorID, 
			[MarshalAs(UnmanagedType.LPArray), In, Out]int[] redCount, 
			[MarshalAs(UnmanagedType.LPArray), In, Out]int[] greenCount, 
			[MarshalAs(UnmanagedType.LPArray), In, Out]int[] blueCount);

		/// <summary>
		/// The border Point goes by value.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AutoCrop(IntPtr imagePointer, int ProcessorID,
			float percentCrop, Point border);

		/// <summary>
		/// The crop type goes as an enum, with the percentage as a float.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CropBorder(IntPtr imagePointer, int ProcessorID,
			float percentToCrop, CropType cropType);

		/// <summary>
		/// ProcessorRect goes by value.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Crop(IntPtr imagePointer, int ProcessorID,
			ProcessorRect cropRectangle);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Flip(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Mirror(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Negate(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// The angle goes as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Rotate(IntPtr imagePointer, int ProcessorID,
			double rotationAngle);

		/// <summary>
		/// Size goes by value, the same as the Point arguments in the calls around it.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Resize(IntPtr imagePointer, int ProcessorID, Size newSize, 
			ResizeType resizeType, bool scaleResizeToGray, bool scaleResizePreserveBlack);

		/// <summary>
		/// The blend percentage goes as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Blend(IntPtr imagePointer, int ProcessorID,
			int blendPercent);

		/// <summary>
		/// The style is an enum, and the bevel values are ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Buttonize(IntPtr imagePointer, int ProcessorID,
			ButtonStyle style, int bevelWidth, int bevelIntensity);

		/// <summary>
		/// Takes no parameters beyond the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Blur(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// Takes no parameters beyond the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Diffuse(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// Takes no parameters beyond the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Dilate(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// Takes no parameters beyond the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Despeckle(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// The deskew mode goes as an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Deskew(IntPtr imagePointer, int ProcessorID,
			DeskewType deskewType);

		/// <summary>
		/// No tuning parameters are taken.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Emboss(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// No tuning parameters are taken.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Equalize(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// No tuning parameters are taken.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Erode(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// Intensity and the two velocity components go as ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_MotionBlur(IntPtr imagePointer, int ProcessorID,
			int intensity, int velocityX, int velocityY);

		/// <summary>
		/// No tuning parameters are taken.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Median(IntPtr imagePointer, int ProcessorID);
        
		/// <summary>
		/// The processor id comes after both image pointers here, and the colors and percentages
		/// are plain ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Merge(IntPtr destinationImagePointer, IntPtr sourceImagePointer, 
			int ProcessorId, MergeSize mergeSize, MergeStyle mergeStyle, bool transparent, 
			int transparentColor, int mergePercentHigh, int mergePercentLow);
        
		/// <summary>
		/// The block size goes as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Mosaic(IntPtr imagePointer, int ProcessorID,
			int blockSize);
        
		/// <summary>
		/// Frequency and intensity go as ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Noise(IntPtr imagePointer, int ProcessorID,
			int frequency, int intensity);

		/// <summary>
		/// No tuning parameters are taken.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Outline(IntPtr imagePointer, int ProcessorID);
        
		/// <summary>
		/// The type goes as an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Parabolic(IntPtr imagePointer, int ProcessorID,
			ParabolicType type);
        
		/// <summary>
		/// The type is an enum, and the percentage an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Perspective(IntPtr imagePointer, int ProcessorID,
			PerspectiveType perspectiveType, int percent);
        
		/// <summary>
		/// The intensity goes as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Pinch(IntPtr imagePointer, int ProcessorID,
			int intensity);
        
		/// <summary>
		/// The level count goes as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Posterize(IntPtr imagePointer, int ProcessorID,
			int numberOfLevels);
        
		/// <summary>
		/// Four Points go by value as the corners.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_PolynomialWarp(IntPtr imagePointer, int ProcessorID,
			Point boundingPoint1, Point boundingPoint2, Point boundingPoint3, Point boundingPoint4);
        
		/// <summary>
		/// Three int adjustments and a DefectType enum are passed.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RemoveDust(IntPtr imagePointer, int ProcessorID,
			int defectThreshold, int defectFilterAdjustment, int defectSmoothingAdjustment, DefectType defectType);
        
		/// <summary>
		/// The start and end Points go by value, followed by the ints and the type.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RemoveScratches(IntPtr imagePointer, int ProcessorID,
			Point scratchStartingPoint, Point scratchEndingPoint, int scratchLineWidth,
			int scratchThreshold, int scratchFilterAdjustment, int scratchSmoothingAdjustment, DefectType scratchType);
        
		/// <summary>
		/// The precision, shade and glare choices are all enums.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RemoveRedeye(IntPtr imagePointer, int ProcessorID,
			RedeyePrecision precision, RedeyeShade eyeShade, RedeyeGlare eyeGlare);

		/// <summary>
		/// The BOOL flag chooses whether rectangles are used. Shade and glare are enums.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AutoRemoveRedeye(IntPtr imagePointer, int ProcessorID,
			RedeyeShade eyeShade, RedeyeGlare eyeGlare, bool bUseRedeyeRectangles);

		/// <summary>
		/// Every value of the chosen rectangle comes back through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetRedeyeRectangle(IntPtr imagePointer, int ProcessorID,
			int recID, out int pX, out int pY, out int pWidth, out int pHeight, out int pConfidence);

		/// <summary>
		/// Writes every value of the rectangle with the given id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetRedeyeRectangle(IntPtr imagePointer, int ProcessorID,
			int recID, int X, int Y, int Width, int Height, int Confidence);

		/// <summary>
		/// The rectangle count after adding comes back through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AddRedeyeRectangle(IntPtr imagePointer, int ProcessorID,
			out int pRecCount, int X, int Y, int Width, int Height, int Confidence);

		/// <summary>
		/// The total count comes back through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetRedeyeTotalCount(IntPtr imagePointer, int ProcessorID,
			out int pCount);

		/// <summary>
		/// Deletes by rectangle id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DeleteRedeyeRectangle(IntPtr imagePointer, int ProcessorID,
			int recID);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DeleteAllRedeyeRectangles(IntPtr imagePointer, int ProcessorID);
        
		/// <summary>
		/// The direction is an enum, with frequency and intensity as ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Ripple(IntPtr imagePointer, int ProcessorID,
			int frequency, int intensity, RippleDirection direction);
                
		/// <summary>
		/// The filter is an enum, with the intensity as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Sharpen(IntPtr imagePointer, int ProcessorID,
			int intensity, SharpenFilter filter);
                
		/// <summary>
		/// The filter is an enum, with the intensity as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Soften(IntPtr imagePointer, int ProcessorID,
			int intensity, SoftenFilter filter);
                
		/// <summary>
		/// The threshold goes as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Solarize(IntPtr imagePointer, int ProcessorID,
			int threshold);
                
		/// <summary>
		/// The degrees go as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Swirl(IntPtr imagePointer, int ProcessorID,
			double degrees);
                
		/// <summary>
		/// Size goes by value.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Tile(IntPtr imagePointer, int ProcessorID,
			Size tileSize);
                
		/// <summary>
		/// The rotation is an enum, with the block size as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Twist(IntPtr imagePointer, int ProcessorID,
			int blockSize, TwistRotation rotation);
                
		/// <summary>
		/// The filter is an enum, with the intensity as an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Unsharpen(IntPtr imagePointer, int ProcessorID,
			int intensity, UnsharpenFilter filter);
                
		/// <summary>
		/// The processor region calls take only the processor id, with no image pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RgnAddPoint(int ProcessorID, int x, int y);

		/// <summary>
		/// Creates the region on the processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RgnCreate(int ProcessorID);

		/// <summary>
		/// Deletes the region on the processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RgnDelete(int ProcessorID);

		/// <summary>
		/// The BOOL flag and the rectangle as four ints go together.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Area(int ProcessorID, bool bIPArea, 
			int nIPAreaX, int nIPAreaY, int nIPAreaWidth, int nIPAreaHeight);
        
		/// <summary>
		/// Sets only the area flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetIPArea(int ProcessorID, bool bIPArea);

		/// <summary>
		/// Sets the region flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetRgnEnabled(int ProcessorID, bool bRgnEnabled);

		/// <summary>
		/// Reads the area flag through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPArea(int ProcessorID, out bool bIPArea);

		/// <summary>
		/// Reads the region flag through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetRgnEnabled(int ProcessorID, out bool bRgnEnabled);

		/// <summary>
		/// The rectangle goes by value with the region type enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_RgnCreateFromRect(int ProcessorID, 
			ProcessorRect RecRegion, RegionType RegionType);

		/// <summary>
		/// The method goes as an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetContrastMethod(int ProcessorID, ContrastMethod contrastMethod);

		/// <summary>
		/// The palette goes as a raw handle.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetLogPaletteFile(int ProcessorID, IntPtr hLogPalette);

		/// <summary>
		/// The color goes as a raw int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetBackGroundColor(int ProcessorID, int clrBackGround);

		/// <summary>
		/// The matrix values are passed in only.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Matrix(IntPtr imagePointer, int ProcessorID, [MarshalAs(UnmanagedType.LPArray), In]short[] nIPMatrixV,
			short nIPMatrixD, short nIPMatrixI);

		/// <summary>
		/// The mode and blur are enums, and the rest are ints.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_Binarize(IntPtr imagePointer, int ProcessorID, BinarizeMode eIPBinMode, 
			int lIPBinLowThreshold, int lIPBinHighThreshold, int lIPBinGridAngle, 
			int lIPBinGridPitch, int lIPBinEccentricity, int lIPBinLCEFactor, BinarizeBlur lIPBinBlur);

		/// <summary>
		/// The same values as IX_Binarize's inputs come back through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AutoBinarize(IntPtr imagePointer, int ProcessorID, out BinarizeMode eIPBinMode, 
			out int lIPBinLowThreshold, out int lIPBinHighThreshold, out int lIPBinGridAngle, out int lIPBinGridPitch, 
			out int lIPBinEccentricity, out int lIPBinLCEFactor, out BinarizeBlur lIPBinBlur);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AutoBinarize2(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// This returns four plane handles. The caller owns them after the call.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ColorSeparation(IntPtr imagePointer, int ProcessorID,
			SeparationType enumIPSeparationType, out IntPtr hPlane1, out IntPtr hPlane2,
			out IntPtr hPlane3, out IntPtr hPlane4);

		/// <summary>
		/// The planes go as raw pointers that must stay valid, with the shared width, height and
		/// stride.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ColorJoin(IntPtr imagePointer, int ProcessorID,
			JoinType nJoinType, int Width, int Height,
			int Stride, IntPtr pPlane1, IntPtr pPlane2,
			IntPtr pPlane3, IntPtr pPlane4);

		/// <summary>
		/// The planes go as handles, for example those returned by IX_ColorSeparation.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_ColorJoinHandle(IntPtr imagePointer, int ProcessorID,
			JoinType nJoinType, IntPtr hPlane1, IntPtr hPlane2, IntPtr hPlane3, IntPtr hPlane4);

		/// <summary>
		/// The angle is a double, confidence and quality are shorts, and the pad color is an int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentDeskew(IntPtr imagePointer, int ProcessorID,
			double MinimumAngle, short MinimumConfidence,
			int PadColor, bool MaintainOriginalSize, short Quality);

		/// <summary>
		/// The speck sizes go as shorts.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentDespeckle(IntPtr imagePointer, int ProcessorID,
			short SpeckWidth, short SpeckHeight);

		/// <summary>
		/// Length is an int, the aspect ratio a double, and the others shorts.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentLineRemoval(IntPtr imagePointer, int ProcessorID,
			int MinLength, short MaxThickness, double MinAspectRatio,
			short MaxGap, short MaxCharRepairSize);

		/// <summary>
		/// The amount is a short, and the direction an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentDilate(IntPtr imagePointer, int ProcessorID,
			short Amount, EnhancementDirection Direction);

		/// <summary>
		/// The same arguments as IX_DocumentDilate.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentErode(IntPtr imagePointer, int ProcessorID, short Amount,
			EnhancementDirection Direction);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentZoomSmooth(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// The angle is a double, the pad color an int, and the type an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentShear(IntPtr imagePointer, int ProcessorID, double ShearAngle,
			int PadColor, ShearType ShearType);

		/// <summary>
		/// The Rectangle goes by value.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentBlobRemoval(IntPtr imagePointer, int ProcessorID,
			Rectangle Area, int MinPixelCount, int MaxPixelCount, short MinDensity);

		/// <summary>
		/// The ints and the BOOL flag are passed.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentBlankPageDetect(IntPtr imagePointer, int ProcessorID,
			int Margin, int MinObjectDimension, int GapFill, bool IgnoreBorder);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_DocumentBorderCrop(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// The angle comes back through out as a double.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPRotationAngle(IntPtr imagePointer, int ProcessorID,
			out double Angle);

		/// <summary>
		/// The confidence comes back as a short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPConfidence(IntPtr imagePointer, int ProcessorID,
			out short Confidence);

		/// <summary>
		/// The variation comes back as a short.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPVariation(IntPtr imagePointer, int ProcessorID,
			out short Variation);

		/// <summary>
		/// The flag comes back through out as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPImageWasModified(IntPtr imagePointer, int ProcessorID,
			out bool ImageModified);

		/// <summary>
		/// The count comes back through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPCountOfSpecsFound(IntPtr imagePointer, int ProcessorID,
			out int Count);

		/// <summary>
		/// The count comes back through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPCountOfLinesFound(IntPtr imagePointer, int ProcessorID,
			out int Count);

		/// <summary>
		/// The count comes back through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPCountOfObjectsFound(IntPtr imagePointer, int ProcessorID,
			out int Count);

		/// <summary>
		/// The result comes back through out as a BOOL.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetIPBlankPageDetected(IntPtr imagePointer, int ProcessorID,
			out bool BlankPage);

		/// <summary>
		/// The values go as 16-bit shorts.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AdjustColorBalance(IntPtr imagePointer, int ProcessorID,
			Int16 color, Int16 red, Int16 green, Int16 blue);

		/// <summary>
		/// The shadows and highlights go as shorts.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AdjustLightness(IntPtr imagePointer, int ProcessorID,
			Int16 shadows, Int16 highlights);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AutoColorBalance(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AutoLightness(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// The plane goes as a raw handle.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaAddHandle(IntPtr imagePointer, int ProcessorID, IntPtr hPlane);

		/// <summary>
		/// The data pointer must stay valid for the call, along with the given width, height and
		/// stride.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaAdd(IntPtr imagePointer, int ProcessorID, int Width, int Height, int Stride, IntPtr pData);

		/// <summary>
		/// The alpha plane and palette handles returned here belong to the caller.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaBitmapReturn(IntPtr imagePointer, int ProcessorID, out IntPtr hPlane, out IntPtr hPalette);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaRemove(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// The alpha value is a single byte.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaSet(IntPtr imagePointer, int ProcessorID, int x, int y, byte AlphaValue);

		/// <summary>
		/// The alpha value comes back as a single byte.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaGet(IntPtr imagePointer, int ProcessorID, int x, int y, out byte pAlphaValue);

		/// <summary>
		/// Takes only the image pointer and processor id.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaInvert(IntPtr imagePointer, int ProcessorID);

		/// <summary>
		/// The fill value is a single byte.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaFill(IntPtr imagePointer, int ProcessorID, byte AlphaValue);

		/// <summary>
		/// The color goes as a raw int.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_AlphaFlatten(IntPtr imagePointer, int ProcessorID, int clrColor);

		/// <summary>
		/// The four int values are passed unchanged with the workspace pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_WrkrUnlockRunTime(IntPtr workspacePointer, 
			int PW0, int PW1, int PW2, int PW3);

		/// <summary>
		/// The URL is marshalled as ANSI.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Ansi)]
		internal static extern Result IX_WrkrUnlockWeb(IntPtr workspacePointer, string LicensedURL);

		/// <summary>
		/// This creates the workspace pointer that most IX_ calls taking workspacePointer need.
		/// IX_FreeWorkspace releases it.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_WrkrInit(out IntPtr workspacePointer, string componentDll, IxControlType controlType);

		/// <summary>
		/// The ComObj argument is a plain int here.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_WrkrInit2(IntPtr workspacePointer, int ComObj);

		/// <summary>
		/// This is the only engine call here that takes no handle.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_WrkrDelete();

		/// <summary>
		/// Takes the workspace pointer from IX_WrkrInit.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_FreeWorkspace(IntPtr workspacePointer);

		/// <summary>
		/// The mode returns as the EvaluationMode enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern EvaluationMode IX_WrkrGetEvalMode(IntPtr workspacePointer);

		/// <summary>
		/// Sets the mode with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_WrkrSetEvalMode(IntPtr workspacePointer, EvaluationMode mode);

		/// <summary>
		/// The edition returns as an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern InternalLicenseEditionType IX_WrkrGetLicenseEdition(IntPtr workspacePointer);

		/// <summary>
		/// Sets the edition with no status.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern void IX_WrkrSetLicenseEdition(IntPtr workspacePointer, InternalLicenseEditionType edition);

		/// <summary>
		/// Takes only the workspace pointer.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_CheckProfessionalEdition(IntPtr workspacePointer);

		/// <summary>
		/// EntryPoint binds this method to the export named DesignRun. SetLastError lets
		/// Marshal.GetLastWin32Error read the native error code after the call.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", EntryPoint = "DesignRun", ExactSpelling = true, SetLastError = true)]
		internal static extern int SetDesignRun(IntPtr dwID, DesignRunProc pfnDR, int dwUser);

		/// <summary>
		/// The status returns as the LicenseStatus enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern LicenseStatus IX_GetLicenseType(IntPtr workspacePointer);

		/// <summary>
		/// The flag comes back through out.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetDebug(IntPtr workspacePointer, out bool bEnabled);

		/// <summary>
		/// Sets the debug flag.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetDebug(IntPtr workspacePointer, bool bEnabled);

		/// <summary>
		/// The log path comes back as a raw pointer, so the caller converts and releases it.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_GetDebugLogFile(IntPtr workspacePointer, out IntPtr pVal);

		/// <summary>
		/// The path goes as UTF-16.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm", CharSet = CharSet.Unicode)]
		internal static extern Result IX_SetDebugLogFile(IntPtr workspacePointer, string newVal);

		/// <summary>
		/// The level comes back through out as an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_GetErrorLevel(IntPtr workspacePointer, out DebugErrorLevel pVal);

		/// <summary>
		/// Sets the level as an enum.
		/// </summary>
		[DllImport("Drarivan.ImagXpress10.Common.10.0.39.0.ssm")]
		internal static extern Result IX_SetErrorLevel(IntPtr workspacePointer, DebugErrorLevel newVal);

		#endregion		// ImageBuffer members

		/// <summary>
		/// Default constructor to remove VS.NET documentation warnings.
		/// </summary>
		public WorkerImports()
		{

		}

		#region Private Methods

		/// <summary>
		/// Only LoadWorkerDllFromResource calls this. It keeps no state and returns the same
		/// constant every time.
		/// </summary>
		private static string GetWorkerDllName()
		{
            // This must equal the library name in every DllImport of this class. The imports
            // resolve by that name, so the file the loader extracts must carry exactly this name.
            return ("Drarivan.ImagXpress10.Common.10.0.39.0.ssm");
        }

		/// <summary>
		/// Each successful call must later be matched by exactly one UnloadWorkerDll. For example,
		/// a first call raises the count from 0 to 1 and creates the loader, and a second raises it
		/// to 2 without touching the loader.
		/// </summary>
		internal static void LoadWorkerDllFromResource()
		{
			// Load and unload both lock the same type object. Counting, flag changes and loader
			// create or terminate therefore never interleave between threads.
			lock(typeof(WorkerImports))
			{
				// The count is raised before the load is tried, so both catch blocks below must
				// lower it again. Without that, a failed first load would leave the count one too
				// high, and UnloadWorkerDll could then never bring it back to zero.
				Interlocked.Increment(ref instanceCount);
				// Only the increment above sits outside this try, and both catch blocks undo it,
				// so a failed call leaves the count unchanged.
				try
				{			
					// Only the first successful caller creates and initializes the loader. Later
					// callers just add to the count while sharing the engine already in place.
					if ( !workerDllLoaded )
					{
						// After an unload, this replaces the old loader reference, so each load
						// cycle works on a fresh loader object.
						workerLoader = new WorkerLoader();

						// The loader gets the file name to write, this key, and the resource that
						// matches the current process bitness.
						workerLoader.WorkerLoaderInitialize(GetWorkerDllName(), ImagXGuid,
							GetWorkerDllResourceName());

						// This is set only after WorkerLoaderInitialize returns. If initialization
						// throws, the flag stays false and the next load call builds a fresh
						// loader and tries again.
						workerDllLoaded = true;
					}
				}
                catch (WorkerLoaderException ex)
                {
                    // This undoes the increment above, so a failed load does not count as a user.
                    Interlocked.Decrement(ref instanceCount);
                    // The extracted file is on disk but initialization still failed, so a general
                    // setup message is thrown. If the file is absent, the loader's own exception
                    // goes to the caller.
                    if (File.Exists(workerLoader.GetExtractionNameAndPath()))
                    {
                        // Callers get only this message here, not the loader's exception type.
                        throw new ImagXpressException("Could not initialize ImagXpress, are all of the correct files on this PC?");
                    }
                    // The count has already been lowered and the flag is still false, so a retry
                    // starts the same way.
                    throw ex;
                }
				catch(Exception ex)
				{
					// Any other failure also undoes the increment, for the same reason.
					Interlocked.Decrement(ref instanceCount);
					// Any other exception leaves both the flag and the count as they were before
					// the call.
					throw ex;
				}
			}
		}

		/// <summary>
		/// No check is made here that the resource exists. The two names differ only in the bitness
		/// part.
		/// </summary>
		private static string GetWorkerDllResourceName()
		{
			// IntPtr.Size is 8 only in a 64-bit process. The embedded engine must match the
			// process bitness, or the native module cannot be loaded into it.
			if(IntPtr.Size == 8)
			{
				// This resource holds the 64-bit engine. It is extracted under the same file name
				// that every DllImport here uses.
				return "Drarivan.ImagXpressSdk.Drarivan.ImagXpress10.Common64.10.0.39.0.ssm";
			}
			else
			{
				// This resource holds the 32-bit engine for processes where a pointer is 4 bytes.
				return "Drarivan.ImagXpressSdk.Drarivan.ImagXpress10.Common.10.0.39.0.ssm";
			}
		}

		/// <summary>
		/// Calling this more often than loads succeeded would take the count to zero early and end
		/// the engine while other users still rely on it.
		/// </summary>
		internal static void UnloadWorkerDll()
		{
			// This uses the same lock as LoadWorkerDllFromResource, so a reload cannot race with
			// the count falling to zero.
			lock(typeof(WorkerImports))
			{
				// The && short-circuits, so while nothing is loaded an unload call leaves the
				// count unchanged. Two loads make the count 2. The first unload takes it to 1 and
				// keeps the engine. The second takes it to 0, and only then is the engine
				// terminated.
				if(workerDllLoaded && Interlocked.Decrement(ref instanceCount) == 0)
				{
					// This terminates the loader only after the last user has released the engine.
					workerLoader.WorkerLoaderTerminate();
					// Clearing the flag after termination lets the next load build a new loader
					// and initialize the engine again.
					workerDllLoaded = false;
				}
			}
		}

		/// <summary>
		/// This reads the flag without the lock, so the answer can be stale if another thread is
		/// loading or unloading at the same moment.
		/// </summary>
		internal static bool IsWorkerDllLoaded()
		{
			// A true result does not keep the engine loaded. Only LoadWorkerDllFromResource raises
			// the count that does.
			return workerDllLoaded;
		}	

		#endregion		// Private Methods

	}
	#endregion
}
