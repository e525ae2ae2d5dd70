namespace Drarivan.Tests
{
	using System;
	using Xunit;
	using IcrImports = Drarivan.SmartZoneICRSdk.WorkerImports;
	using OcrImports = Drarivan.SmartZoneOCRSdk.WorkerImports;

	public class SmartZoneTests
	{
		[Fact]
		public void IcrLoadsOnceUntilUnloadedAndReportsAnEngineThatDoesNotLoad()
		{
			LoadsOnceUntilUnloaded<Drarivan.SmartZoneICRSdk.InternalException>(
				IcrImports.LoadWorkerDllFromResource,
				() => IcrImports.WorkerInitialize(out IntPtr workspace, "Drarivan.Tests", 0),
				IcrImports.UnloadWorkerDll,
				"{50E32511-C434-4c06-A255-1228A91CA172}", "Drarivan.SmartZoneICR3.Common.3.0.43.0.ssm",
				"Could not initialize SmartZoneICR, are all of the correct files on this PC?");
		}

		[Fact]
		public void OcrLoadsOnceUntilUnloadedAndReportsAnEngineThatDoesNotLoad()
		{
			LoadsOnceUntilUnloaded<Drarivan.SmartZoneOCRSdk.InternalException>(
				OcrImports.LoadWorkerDllFromResource,
				() => OcrImports.WorkerInitialize(out IntPtr workspace, "Drarivan.Tests", 0),
				OcrImports.UnloadWorkerDll,
				"{46227EEC-F33C-4db2-AB59-FB8F6BFE7C75}", "Drarivan.SmartZoneOCR3.Common.3.0.43.0.ssm",
				"Could not initialize SmartZoneOCR, are all of the correct files on this PC?");
		}

		/// <summary>
		/// A second load while loaded does nothing, even where a first load would fail; the engine
		/// answers a call; after an unload, a load loads again, here from a file that does not load.
		/// </summary>
		private static void LoadsOnceUntilUnloaded<TException>(Action load, Func<int> initialize, Action unload,
			string guid, string dllName, string message) where TException : Exception
		{
			Extraction.UseNewFolder();
			load();
			try
			{
				Extraction.UseUnwritableFolder();
				load();
				Assert.Equal(0, initialize());
			}
			finally
			{
				unload();
			}
			Extraction.UseFolderWithNonLibrary(guid, dllName);
			Assert.Equal(message, Assert.Throws<TException>(load).Message);
		}
	}
}
