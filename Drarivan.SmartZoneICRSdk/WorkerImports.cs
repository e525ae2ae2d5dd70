/*
 * Declares the native entry points of a recognition engine and loads that engine from an embedded
 * resource before they are used. Every import binds to the same library file name, which
 * GetWorkerDllName also hands to a WorkerLoader together with a GUID and a resource name chosen by
 * process bitness. Most imports take a workspace or worker handle and return an int status code;
 * native strings come back as IntPtr out parameters that callers convert themselves. The loader
 * and the loaded flag are static, shared by all callers and touched only under a lock on the type,
 * so load and unload never interleave.
 */
namespace Drarivan.SmartZoneICRSdk
{
	using System;
	using System.IO;
	using System.Security.Cryptography;
	using System.Security.Policy;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using Drarivan.Loader.Net;

    /// <summary>
    /// Provides access to all of the native code imports needed for the wrapper classes.
    /// </summary>
	internal class WorkerImports
	{
		/// <summary>
		/// Passed to WorkerLoaderInitialize next to the library name and resource name; nothing
		/// here reads its value.
		/// </summary>
		private const string GUID = "{50E32511-C434-4c06-A255-1228A91CA172}";

        /// <summary>
        /// Assigned at the start of every load attempt, even one that then fails, so the catch
        /// block can still ask it for the extraction path.
        /// </summary>
        private static WorkerLoader workerLoader;
        /// <summary>
        /// True from a successful load until the next unload; read and written only inside the lock
        /// on typeof(WorkerImports).
        /// </summary>
        private static bool workerDllLoaded = false;

        /// <summary>
        /// Creates the native workspace and writes its handle to workspace; because of
        /// CharSet.Unicode the component name is passed as a UTF-16 string.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet=CharSet.Unicode)]
        internal static extern int WorkerInitialize(out IntPtr workspace, String componentDLLName, int controlType);

        /// <summary>
        /// Takes the workspace handle produced by WorkerInitialize, so it can only run after that
        /// call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerInitialize2(IntPtr workspace, out IntPtr dwPegID);

        /// <summary>
        /// Also derives a handle from an existing workspace, returned through smartzoneID.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerInitializeSmartZone(IntPtr workspace, out IntPtr smartzoneID);

		[DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern bool WorkerCanDestroy();

        /// <summary>
        /// Releases a handle from WorkerInitialize; the worker handle has its own release call
        /// below.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerDestroyWorkspace(IntPtr workspace);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerDestroySmartZone(IntPtr worker);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetDebug(IntPtr worker, out int pVal);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetDebug(IntPtr worker, int newVal);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerGetDebugLogFile(IntPtr worker, out IntPtr pVal);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerSetDebugLogFile(IntPtr worker, String newVal);

        /// <summary>
        /// The level travels as a plain int, so nothing on the managed side checks its range.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetErrorLevel(IntPtr worker, out int pVal);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetErrorLevel(IntPtr worker, int newVal);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerLogMessage(IntPtr worker, String msg, int val);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerReadFromStream(IntPtr worker, String stream);

        /// <summary>
        /// The stream comes back as a native pointer, not a String, and the caller must marshal it
        /// to managed text.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerWriteToStream(IntPtr worker, out IntPtr stream);

        /// <summary>
        /// Marshalled as a function pointer the native side can call with a worker handle; the
        /// delegate instance must stay referenced while native code may call it, or the garbage
        /// collector can reclaim it.
        /// </summary>
        internal delegate bool DesignRunProc(IntPtr worker);

        /// <summary>
        /// The managed name differs from the export, so EntryPoint names the export and
        /// ExactSpelling stops the runtime from also trying A or W suffixed names.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", EntryPoint = "DesignRun", ExactSpelling = true)]
        internal static extern int SetDesignRun(IntPtr worker, DesignRunProc pfnDR, int dwUser);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerUnlockRunTime(IntPtr worker, int pw0, int pw1, int pw2, int pw3);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerUnlockWeb(IntPtr worker, String LicensedURL);
        
        /// <summary>
        /// The mode is a raw int; no enum in this document constrains it.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetRunTime(IntPtr worker, int dwMode);
        
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetEvalMode(IntPtr worker, out int pVal);
        
        /// <summary>
        /// The getter returns an int while the setter takes EvaluationMode, which marshals as its
        /// underlying int: TrialDialog is 0 and Timeout is 1.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetEvalMode(IntPtr worker, EvaluationMode mode);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetLicenseEdition(IntPtr worker, out int pVal);

        /// <summary>
        /// LicenseEditionType defines only 1 and 2, so a value read back through the getter that is
        /// 0 or above 2 matches no named member.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetLicenseEdition(IntPtr worker, LicenseEditionType edition);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerAnalyzeField(IntPtr worker, IntPtr hDIB);
        
        /// <summary>
        /// Takes raw 1bpp pixels instead of a DIB handle; note height comes before Width here,
        /// unlike the x, y, width, height order of the area calls. The buffer behind pPixels must
        /// stay valid for the whole call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerAnalyzeFieldBitmap1bpp(IntPtr worker, int height, int Width, int stride, int color, IntPtr pPixels);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerAnalyzeCharacter(IntPtr worker, IntPtr hDIB);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerAnalyzeCharacterBitmap1bpp(IntPtr worker, int height, int Width, int stride, int color, IntPtr pPixels);

        /// <summary>
        /// Character, accent and cluster training share one shape: a DIB handle plus the character
        /// and training type as ints.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerTrainCharacter(IntPtr worker, IntPtr hDIB, int trainChar, int trainType);
        
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerTrainAccent(IntPtr worker, IntPtr hDIB, int trainChar, int trainType);
        
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerTrainCluster(IntPtr worker, IntPtr hDIB, int trainChar, int trainType);
        
        /// <summary>
        /// Returns the chosen cluster through pCluster rather than training it.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerClusterCharacter(IntPtr worker, IntPtr hDIB, out int pCluster);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetArea(IntPtr worker, out int pX, out int pY, out int pWidth, out int pHeight);

        /// <summary>
        /// The area is given as x, y, width and height, the same order WorkerGetArea reads back.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetArea(IntPtr worker, int newX, int newY, int newWidth, int newHeight);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetMinimumCharacterConfidence(IntPtr worker, out int confidence);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetMinimumCharacterConfidence(IntPtr worker, int confidence);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetRejectCharacter(IntPtr worker, out int rejectChar);

        /// <summary>
        /// The reject character travels as an int, not a char.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetRejectCharacter(IntPtr worker, int rejectChar);

        /// <summary>
        /// Without a MarshalAs attribute a bool parameter uses the default 4-byte Win32 BOOL
        /// marshalling, the same as the explicit UnmanagedType.Bool on the segmentation calls.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerCharacterSetIsKnown(IntPtr worker, out bool isKnown);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetCharacterSetType(IntPtr worker, out int charSet);

        /// <summary>
        /// LPWStr matches the Unicode CharSet, so the set is sent as a null-terminated UTF-16
        /// string.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerCharacterSetIsContained(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)] string charSet, out bool isContained);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerSetCharacterSetString(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)] string charSet);

        /// <summary>
        /// The character set can be chosen either as a string of characters or as an int code
        /// through this call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetCharacterSetLong(IntPtr worker, int charSet);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetCharacterSetLanguage(IntPtr worker, out int language);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetCharacterSetLanguage(IntPtr worker, int language);

        /// <summary>
        /// Each segmentation switch is marshalled as a 4-byte BOOL in both directions.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetSegmentationSplitOverlappingChars(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] out bool split);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetSegmentationSplitOverlappingChars(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] bool split);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetSegmentationSplitMergedChars(IntPtr worker, [MarshalAs(UnmanagedType.Bool)]  out bool split);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetSegmentationSplitMergedChars(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] bool split);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetSegmentationDetectSpaces(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] out bool detect);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetSegmentationDetectSpaces(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] bool detect);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetSegmentationMultipleTextLines(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] out bool multiple);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetSegmentationMultipleTextLines(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] bool multiple);

        /// <summary>
        /// The remaining segmentation settings are plain ints with no range check on the managed
        /// side.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetSegmentationMaximumBlobSize(IntPtr worker, out int size);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetSegmentationMaximumBlobSize(IntPtr worker, int size);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetSegmentationMinimumTextLineHeight(IntPtr worker, out int height);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetSegmentationMinimumTextLineHeight(IntPtr worker, int height);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetSegmentationCharacterBaseline(IntPtr worker, out int pBaseline);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetSegmentationCharacterBaseline(IntPtr worker, int baseline);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetSegmentationCharacterAscenderHeight(IntPtr worker, out int pHeight);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetSegmentationCharacterAscenderHeight(IntPtr worker, int height);

        /// <summary>
        /// Results form a hierarchy of text block, text lines and characters.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetTextBlockArea(IntPtr worker, out int areaX, out int areaY, out int areaWidth, out int areaHeight);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetTextBlockNumberTextLines(IntPtr worker, out int numTextLines);

        /// <summary>
        /// Select calls return no value and the following line getters take no index, so the chosen
        /// line is held by the native worker and must be selected before its area or character
        /// count is read.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSelectTextLine(IntPtr worker, int index);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetTextLineArea(IntPtr worker, out int areaX, out int areaY, out int areaWidth, out int areaHeight);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetTextLineNumberCharacters(IntPtr worker, out int numCharacters);

        /// <summary>
        /// Same pattern one level down: select a character, then read its area and result count.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSelectCharacter(IntPtr worker, int index);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetCharacterArea(IntPtr worker, out int areaX, out int areaY, out int areaWidth, out int areaHeight);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetCharacterNumberResults(IntPtr worker, out int numResults);

        /// <summary>
        /// resultIndex picks one of the candidates counted by WorkerGetCharacterNumberResults; text
        /// comes back as a native pointer.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerGetCharacterText(IntPtr worker, int resultIndex, out IntPtr text);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerGetCharacterConfidence(IntPtr worker, int resultIndex, out int resultConfidence);

        /// <summary>
        /// FieldType values are not contiguous (0, 10, 20 up to 255), and the enum value itself
        /// travels as the int.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetFieldType(IntPtr worker, int newFieldType);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetFieldType(IntPtr worker, out int fieldType);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerSetRegularExpression(IntPtr worker, String newRegex);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerGetRegularExpression(IntPtr worker, out IntPtr regex);

        /// <summary>
        /// Entries are added and removed by value, cleared in one call, and listed with a count
        /// plus GetAt by index.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerDataValidationListAddEntry(IntPtr worker, String newEntry);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerDataValidationListRemoveEntry(IntPtr worker, String entry);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerDataValidationListClear(IntPtr worker);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerDataValidationListCount(IntPtr worker, out int count);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerDataValidationListGetAt(IntPtr worker, int index, out IntPtr entry);

        /// <summary>
        /// Separate from WorkerGetFieldType, which reads the setting made through
        /// WorkerSetFieldType; this reads the type reported for the text block.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetTextBlockFieldType(IntPtr worker, out int textBlockFieldType);

        /// <summary>
        /// Keyed by a field type int, so each field type can carry its own expression, read back or
        /// cleared by the next two calls.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerSetFieldRegularExpression(IntPtr worker, int fieldType, String regex);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm", CharSet = CharSet.Unicode)]
        internal static extern int WorkerGetFieldRegularExpression(IntPtr worker, int fieldType, out IntPtr regex);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerClearFieldRegularExpression(IntPtr worker, int fieldType);

        /// <summary>
        /// The flag uses default bool marshalling, a 4-byte BOOL.
        /// </summary>
        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerSetRegularExpressionCaseInSensitivity(IntPtr worker, bool caseInsensitive);

        [DllImport("Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm")]
        internal static extern int WorkerGetRegularExpressionCaseInSensitivity(IntPtr worker, out bool caseInsensitive);

        /// <summary>
        /// Returns the same file name every DllImport uses, so the file the loader provides and the
        /// library the imports bind to agree; it does not vary with bitness.
        /// </summary>
        private static string GetWorkerDllName()
        {
            return "Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm";
        }

        /// <summary>
        /// Gets the name of the embedded resource that holds the worker DLL.
        /// </summary>
        /// <returns>The resource name.</returns>
        private static string GetWorkerDllResourceName()
        {
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one; only the resource name
            // changes, while the file name passed alongside stays the same.
            if ( IntPtr.Size == 8 )
            {
                return "Drarivan.SmartZoneICRSdk.Drarivan.SmartZoneICR3.Common64.3.0.43.0.ssm";
            }
            else
            {
                return "Drarivan.SmartZoneICRSdk.Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm";
            }
        }

        /// <summary>
        /// Extracts and initializes the engine through a new WorkerLoader; the library must be in
        /// place through this call before the imports can resolve it.
        /// </summary>
        internal static void LoadWorkerDllFromResource()
        {
            // Serializes against UnloadWorkerDll and concurrent loads, since both read and change
            // the two shared static fields.
            lock (typeof(WorkerImports))
            {
                try
                {
                    // The flag makes repeated calls idempotent, so the engine is extracted and
                    // initialized only once per load and unload cycle. It is set only after
                    // initialization returns without throwing, so a failed attempt can be retried.
                    // Only that load creates a loader, so UnloadWorkerDll terminates through the
                    // loader that did the loading.
                    if (!workerDllLoaded)
                    {
                        // Created before initialization so the catch block can query its
                        // extraction path if initialization throws.
                        workerLoader = new WorkerLoader();
                        workerLoader.WorkerLoaderInitialize(GetWorkerDllName(), GUID, GetWorkerDllResourceName());
                        workerDllLoaded = true;
                    }
                }
                catch (WorkerLoaderException ex)
                {
                    // When the extracted file exists the failure is reported as an
                    // InternalException with a general message; when it does not, the loader
                    // exception propagates instead.
                    if ( File.Exists( workerLoader.GetExtractionNameAndPath() ) )
                        throw new InternalException("Could not initialize SmartZoneICR, are all of the correct files on this PC?");
                    else
                        throw ex;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Does nothing when nothing is loaded; clearing the flag lets a later load create a fresh
        /// loader.
        /// </summary>
        internal static void UnloadWorkerDll()
        {
            lock (typeof(WorkerImports))
            {
                if (workerDllLoaded)
                {
                    // Terminate runs before the flag is cleared, so if it throws the flag stays
                    // true and a later unload will call it again.
                    workerLoader.WorkerLoaderTerminate();
                    workerDllLoaded = false;
                }
            }
        }
	}
}
