/*
 * Binds a native worker library through P/Invoke and manages its process-wide load.
 * LoadWorkerDllFromResource picks an embedded resource name by process bitness and gives it, with
 * the file name and a GUID, to a WorkerLoader. It then sets a static flag under a lock on the
 * type, so later calls skip loading; UnloadWorkerDll terminates that same loader and clears the
 * flag. Every import but WorkerCanDestroy returns an int status. Every import but WorkerInitialize
 * and WorkerCanDestroy takes a handle from one of the initializers, and most results come back
 * through out parameters. Strings go in as UTF-16 text but come back as raw IntPtr values the
 * caller must convert.
 */
using System;
using System.Runtime.InteropServices;
using Drarivan.Loader.Net;




namespace Drarivan.SmartZoneOCRSdk
{
    /// <summary>
    /// Error level to log messages that pop-up.
    /// </summary>
    public enum ErrorLevelInfo
    {
        /// <summary>
        /// Bad errors are still to be sent to the programmer to debug, but some errors are not affecting
        /// the outcome of the running program, so production simply logs these errors.
        /// </summary>
        Production = 0,

        /// <summary>
        /// Use Development when you just want to see errors, and don't have time to run through and test for
        /// wrong cases, or bad errors which are not important.
        /// </summary>
        Development = 1,

        /// <summary>
        /// The three values run 0, 1 and 2 with no gaps, so any int in that range casts to a
        /// defined member.
        /// </summary>
        Detailed = 2,
    }

    /// <summary>
    /// Declares the native entry points of the SmartZone worker library. Every import binds by the
    /// file name "Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", so that library must be extracted
    /// and loaded through LoadWorkerDllFromResource before any of these are called.
    /// </summary>
    internal class WorkerImports
    {
        // GUID for this DLL.
        const string GUID = "{46227EEC-F33C-4db2-AB59-FB8F6BFE7C75}";
        /// <summary>
        /// Set only after WorkerLoaderInitialize returns without throwing, so a failed load leaves
        /// it false and the next call tries again. It is read and written only inside
        /// lock(typeof(WorkerImports)).
        /// </summary>
        static private bool workerDllLoaded = false;
        /// <summary>
        /// Created only by the load that initializes, so UnloadWorkerDll terminates the loader that
        /// loaded the library.
        /// </summary>
        static WorkerLoader workerLoader;
        
        //
        // Constructor & Destructor
        //	
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerInitialize(out IntPtr workspace, 
                [MarshalAs(UnmanagedType.LPWStr)]string componentDLLName, 
                int controlType);

        /// <summary>
        /// Needs the workspace that WorkerInitialize wrote to its out parameter, and writes a new
        /// handle through dwPegID. As with every initializer here, the int return is the only
        /// status and the handle arrives through out.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerInitialize2(IntPtr workspace,
                        out IntPtr dwPegID);
        /// <summary>
        /// Also starts from an existing workspace. Its out handle and the workspace are released by
        /// separate imports, WorkerDestroySmartZone and WorkerDestroyWorkspace.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerInitializeSmartZone(IntPtr workspace,
                                   out IntPtr smartzoneID);

        /// <summary>
        /// The only import that takes no handle and returns bool instead of an int status, so what
        /// it reports cannot be tied to one worker.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern bool
        WorkerCanDestroy();

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerDestroyWorkspace(IntPtr workspace);

        /// <summary>
        /// Takes the worker handle, whereas WorkerDestroyWorkspace takes the workspace, so each
        /// kind of handle has its own release call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerDestroySmartZone(IntPtr worker);

        /// <summary>
        /// CharSet.Unicode with LPWStr passes path as a null-terminated UTF-16 string whose pointer
        /// is valid only for the length of the call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)] 
        internal static extern int
        WorkerSetEngineFilesPath(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)]string path);

        /// <summary>
        /// Get and set pairs like this one write the value through out int on get and take it by
        /// value on set.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetDebug(IntPtr worker, out int pVal);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetDebug(IntPtr worker, int newVal);

        /// <summary>
        /// The log file name comes back as a raw pointer, not a string, so callers turn it into
        /// text with a Marshal.PtrToString call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int
        WorkerGetDebugLogFile(IntPtr worker, out IntPtr pVal);

        /// <summary>
        /// Takes the same kind of value that WorkerGetDebugLogFile hands back as a pointer, but
        /// passes it in as a marshalled UTF-16 string.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)] 
        internal static extern int
        WorkerSetDebugLogFile(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetErrorLevel(IntPtr worker, out int pVal);

        /// <summary>
        /// The level is a plain int. The ErrorLevelInfo members cast to 0, 1 and 2.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetErrorLevel(IntPtr worker, int newVal);

        /// <summary>
        /// Passes the message text together with an int value in one call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)] 
        internal static extern int
        WorkerLogMessage(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)]string msg, int val);

        /// <summary>
        /// Save Restore State
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int
        WorkerReadFromStream(IntPtr worker, 
                [MarshalAs(UnmanagedType.LPWStr)]string stream);

        /// <summary>
        /// Counterpart of WorkerReadFromStream: state goes in as a string but comes out as a
        /// pointer. A save-and-restore round trip converts that pointer to text before passing it
        /// back in.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int
        WorkerWriteToStream(IntPtr worker, out IntPtr stream);

        /// <summary>
        /// DesignRun function delegate
        /// </summary>
        internal
        delegate bool DesignRunProc(IntPtr worker);

        /// <summary>
        /// ISmartZonePeg Design Run implementation
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", EntryPoint="DesignRun", ExactSpelling=true)]
        internal static extern int
        SetDesignRun(IntPtr worker, DesignRunProc pfnDR, int dwUser);

        /// <summary>
        /// The four pw values are plain ints passed by value, in order pw0 to pw3.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerUnlockRunTime(IntPtr worker, 
                int pw0, 
                int pw1, 
                int pw2, 
                int pw3);

        /// <summary>
        /// Unlike the other string imports here, LicensedURL has no MarshalAs and the attribute
        /// sets no CharSet. It is therefore marshalled with the DllImport default, CharSet.Ansi,
        /// rather than as UTF-16.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerUnlockWeb(IntPtr worker, String LicensedURL);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerSetRunTime(IntPtr worker, int dwMode);

        /// <summary>
        /// The getter writes a plain int, while WorkerSetEvalMode takes EvaluationMode. The enum's
        /// int values 0 and 1 are what cross the boundary, so a value read here can be cast back to
        /// EvaluationMode.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerGetEvalMode(IntPtr worker, out int pVal);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerSetEvalMode(IntPtr worker, EvaluationMode mode);

        /// <summary>
        /// Same pattern as the evaluation mode. LicenseEditionType defines only 1 and 2, so a read
        /// of 0 or any other value casts to an undefined member.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerGetLicenseEdition(IntPtr worker, out int pVal);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerSetLicenseEdition(IntPtr worker, LicenseEditionType edition);

        /// <summary>
        /// Takes the image as a handle. WorkerAnalyzeFieldBitmap1bpp is the alternative that takes
        /// raw pixel memory plus its dimensions.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerAnalyzeField(IntPtr worker, IntPtr hDIB);

        /// <summary>
        /// The order is height before Width, then stride, color and the pixel pointer, and all of
        /// them are int. A swapped height and width therefore compiles without error. At one bit
        /// per pixel, a row needs at least (Width + 7) / 8 bytes of stride, for example 8 bytes for
        /// a 60-pixel row.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerAnalyzeFieldBitmap1bpp(IntPtr worker,
                                     int height,
                                     int Width,
                                     int stride,
                                     int color,
                                     IntPtr pPixels);

        /// <summary>
        /// Character counterpart of WorkerAnalyzeField, taking an image handle.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerAnalyzeCharacter(IntPtr worker, IntPtr hDIB);

        /// <summary>
        /// Same parameter layout as WorkerAnalyzeFieldBitmap1bpp, with height before Width.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerAnalyzeCharacterBitmap1bpp(IntPtr worker,
                                         int height,
                                         int Width,
                                         int stride,
                                         int color,
                                         IntPtr pPixels);

        /// <summary>
        /// trainChar is an int, so a C# char argument widens to its UTF-16 code unit value; 'A',
        /// for example, becomes 65.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerTrainCharacter(IntPtr worker, 
                        IntPtr hDIB, 
                        int trainChar, 
                        int trainType);

        /// <summary>
        /// Same signature as WorkerTrainCharacter: an image handle, an int character code and an
        /// int trainType.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerTrainAccent(IntPtr worker, 
                        IntPtr hDIB, 
                        int trainChar, 
                        int trainType);

        /// <summary>
        /// A third training call with the same four-parameter shape as the two above.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerTrainCluster(IntPtr worker, 
                        IntPtr hDIB, 
                        int trainChar, 
                        int trainType);

        /// <summary>
        /// The result comes back through an out int rather than the return value, which stays the
        /// status code.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerClusterCharacter(IntPtr worker, IntPtr hDIB, out int pCluster);

        /// <summary>
        /// Get and set use the same X, Y, Width, Height order, so a value read here can be passed
        /// straight to WorkerSetArea.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetArea(IntPtr worker, 
                        out int pX, 
                        out int pY, 
                        out int pWidth, 
                        out int pHeight);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerSetArea(IntPtr worker, 
                        int newX, 
                        int newY, 
                        int newWidth, 
                        int newHeight);

        /// <summary>
        /// Confidence is an int both ways, read through out and written by value.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetMinimumCharacterConfidence(IntPtr worker, out int confidence);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetMinimumCharacterConfidence(IntPtr worker, int confidence);

        /// <summary>
        /// The reject character crosses as an int code, so a value read here needs a cast to char
        /// for display.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerGetRejectCharacter(IntPtr worker, out int rejectChar);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerSetRejectCharacter(IntPtr worker, int rejectChar);

        /// <summary>
        /// bool out parameters and bool arguments here use default P/Invoke bool marshalling, a
        /// 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerCharacterSetIsKnown(IntPtr worker, out bool isKnown);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerGetCharacterSetType(IntPtr worker, out int charSet);

        /// <summary>
        /// Passes the candidate set as UTF-16 text and gets the answer back through out bool.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)] 
        internal static extern int
        WorkerCharacterSetIsContained(IntPtr worker, 
                [MarshalAs(UnmanagedType.LPWStr)]string charSet, 
                out bool isContained);

        /// <summary>
        /// One of two character-set setters: this one takes a UTF-16 string, and
        /// WorkerSetCharacterSetLong takes an int.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)] 
        internal static extern int
        WorkerSetCharacterSetString(IntPtr worker, 
                [MarshalAs(UnmanagedType.LPWStr)]string charSet);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerSetCharacterSetLong(IntPtr worker, int charSet);

        /// <summary>
        /// The language is an int both ways; any numeric mapping to it is applied by the caller.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerGetCharacterSetLanguage(IntPtr worker, out int language);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")] 
        internal static extern int
        WorkerSetCharacterSetLanguage(IntPtr worker, int language);

        /// <summary>
        /// The segmentation switches from here to WorkerSetSegmentationMultipleTextLines come in
        /// get and set pairs over bool, each marshalled as a 4-byte BOOL.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetSegmentationSplitOverlappingChars(IntPtr worker, out bool split);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetSegmentationSplitOverlappingChars(IntPtr worker, bool split);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetSegmentationSplitMergedChars(IntPtr worker, out bool split);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetSegmentationSplitMergedChars(IntPtr worker, bool split);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetSegmentationDetectSpaces(IntPtr worker, out bool detect);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetSegmentationDetectSpaces(IntPtr worker, bool detect);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetSegmentationMultipleTextLines(IntPtr worker, out bool multiple);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetSegmentationMultipleTextLines(IntPtr worker, bool multiple);

        /// <summary>
        /// The segmentation sizes and heights from here on are int get and set pairs.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetSegmentationMaximumBlobSize(IntPtr worker, out int size);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetSegmentationMaximumBlobSize(IntPtr worker, int size);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetSegmentationMinimumTextLineHeight(IntPtr worker, out int height);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetSegmentationMinimumTextLineHeight(IntPtr worker, int height);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetSegmentationCharacterBaseline(IntPtr worker, out int pBaseline);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetSegmentationCharacterBaseline(IntPtr worker, int baseline);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetSegmentationCharacterAscenderHeight(IntPtr worker, out int pHeight);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetSegmentationCharacterAscenderHeight(IntPtr worker, int height);

        /// <summary>
        /// The text-block, text-line and character getters take no index. WorkerSelectTextLine and
        /// WorkerSelectCharacter pass the index, so a select call has to come before the getters
        /// that follow it.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetTextBlockArea(IntPtr worker,
               out int areaX,
               out int areaY,
               out int areaWidth,
               out int areaHeight);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetTextBlockNumberTextLines(IntPtr worker,
                       out int numTextLines);

        /// <summary>
        /// The index goes in by value; what is selected stays on the native side for the getters
        /// that follow.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSelectTextLine(IntPtr worker, int index);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetTextLineArea(IntPtr worker,
               out int areaX,
               out int areaY,
               out int areaWidth,
               out int areaHeight);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetTextLineNumberCharacters(IntPtr worker,
                       out int numCharacters);

        /// <summary>
        /// Chosen among the characters that WorkerGetTextLineNumberCharacters reports for the
        /// selected line.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSelectCharacter(IntPtr worker, int index);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetCharacterArea(IntPtr worker,
               out int areaX,
               out int areaY,
               out int areaWidth,
               out int areaHeight);

        /// <summary>
        /// Gives the count of results that resultIndex in the next two imports picks from.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetCharacterNumberResults(IntPtr worker, out int numResults);

        /// <summary>
        /// Each result's text comes back as a raw pointer that the caller converts, one call per
        /// resultIndex.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerGetCharacterText(IntPtr worker,
                              int resultIndex,
                              out IntPtr text);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerGetCharacterConfidence(IntPtr worker, int resultIndex, out int resultConfidence);


        /// <summary>
        /// FieldType values are sparse (0, 10, 20, 40 and so on), so an int read back from
        /// WorkerGetFieldType may cast to an undefined member. Enum.IsDefined tells these apart.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetFieldType(IntPtr worker, int newFieldType);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetFieldType(IntPtr worker, out int fieldType);

        /// <summary>
        /// Sets the expression as UTF-16 text, while WorkerGetRegularExpression returns it as a
        /// pointer.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerSetRegularExpression(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)]string newRegex);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerGetRegularExpression(IntPtr worker, out IntPtr regex);

        /// <summary>
        /// Entries go in and are removed as UTF-16 strings, matched by text.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerDataValidationListAddEntry(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)]string newEntry);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerDataValidationListRemoveEntry(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)]string entry);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerDataValidationListClear(IntPtr worker);

        /// <summary>
        /// The count bounds the index given to WorkerDataValidationListGetAt.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerDataValidationListCount(IntPtr worker, out int count);

        /// <summary>
        /// Each entry comes back as a raw pointer, read one index at a time.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerDataValidationListGetAt(IntPtr worker, int index, out IntPtr entry);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetTextBlockFieldType(IntPtr worker, out int textBlockFieldType);
        
        /// <summary>
        /// Unlike WorkerSetRegularExpression, these three take a fieldType int, so each expression
        /// is kept per field type.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerSetFieldRegularExpression(IntPtr worker, int fieldType, [MarshalAs(UnmanagedType.LPWStr)]string regex);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int
        WorkerGetFieldRegularExpression(IntPtr worker, int fieldType, out IntPtr regex);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerClearFieldRegularExpression(IntPtr worker, int fieldType);

        /// <summary>
        /// The flag is a plain bool marshalled as a 4-byte BOOL, with a matching getter below.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerSetRegularExpressionCaseInSensitivity(IntPtr worker, bool caseInsensitive);

        [DllImport("Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm")]
        internal static extern int
        WorkerGetRegularExpressionCaseInSensitivity(IntPtr worker, out bool caseInsensitive);
    
        /// <summary>
        /// Returns the same file name that every DllImport here binds to, so the name handed to the
        /// loader matches the name the imports resolve.
        /// </summary>
        static private string GetWorkerDllName()
        {
            return "Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm";
        }

        /// <summary>
        /// The resource name depends on bitness while the file name does not, so either build is
        /// loaded under the one name the imports use.
        /// </summary>
        static private string GetWorkerDllResourceName()
        {
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one.
            if (System.IntPtr.Size == 8)
                return "Drarivan.SmartZoneOCRSdk.Drarivan.SmartZoneOCR3.Common64.3.0.43.0.ssm";
            else
                return "Drarivan.SmartZoneOCRSdk.Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm";
        }

        /// <summary>
        /// This function must be called only by constructors of classes that will use the Worker
        /// Classes.
        /// </summary>
        static internal void LoadWorkerDllFromResource() 
        {

            // Locking on the Type object makes load and unload take turns across threads, so two
            // callers cannot both see the flag false and initialize twice.
            lock(typeof(WorkerImports))
            {
                try
                {
                    if (!workerDllLoaded)
                    {
                        // Only a load that initializes builds a loader, so the loader kept in the
                        // field is the one that UnloadWorkerDll must terminate.
                        workerLoader = new WorkerLoader();
                        // Gets the file name, the GUID and the bitness-specific resource name, in
                        // that order.
                        workerLoader.WorkerLoaderInitialize(
                            GetWorkerDllName(), GUID, GetWorkerDllResourceName());
                        workerDllLoaded = true;
                    }
      
                }
                catch(WorkerLoaderException e)
                {

                    // If a file exists at the loader's extraction path, the caller gets an
                    // InternalException asking whether the right files are present. Otherwise the
                    // WorkerLoaderException is rethrown.
                    if (System.IO.File.Exists(workerLoader.GetExtractionNameAndPath()))
                        throw new InternalException("Could not initialize SmartZoneOCR, are all of the correct files on this PC?");
                    else
                        throw e;
                }
                catch(Exception e)
                {
                    throw e;
                }
            }
        
        }

        /// <summary>
        /// Does nothing when no load has succeeded, so calling it twice or before loading has no
        /// effect. After it runs, the next LoadWorkerDllFromResource builds a fresh loader.
        /// </summary>
        static internal void UnloadWorkerDll()
        {
            lock(typeof(WorkerImports))
            {
                if (workerDllLoaded == true)
                {
                    // Terminate runs before the flag is cleared, so if it throws, the flag stays
                    // true and the field keeps the same loader.
                    workerLoader.WorkerLoaderTerminate();
                    workerDllLoaded = false;
                }

            }
        }    
    }
}
