namespace Drarivan.Tests
{
	using System;
	using System.IO;
	using Drarivan.ImagXpressSdk;
	using Drarivan.Loader.Net;
	using Xunit;

	/// <summary>
	/// Checks the load count and the error paths of the engine wrapper against real folders that
	/// TMPDIR points to.
	/// </summary>
	public class ImagXpressTests
	{
		/// <summary>
		/// With the dll name, this forms the folder and file that a load must write under TMPDIR,
		/// which the first test checks.
		/// </summary>
		private const string EngineGuid = "{A0D9CDD6-53B2-42af-9E3A-818A31025DE0}";
		private const string DllName = "Drarivan.ImagXpress10.Common.10.0.39.0.ssm";

		[Fact]
		public void LoadExtractsAndLoadsTheEngineAndUnloadTerminatesIt()
		{
			string folder = Extraction.UseNewFolder();
			WorkerImports.LoadWorkerDllFromResource();
			try
			{
				Assert.True(WorkerImports.IsWorkerDllLoaded());
				Assert.True(File.Exists(Path.Combine(folder, EngineGuid, DllName)));
				// A result of 0 is taken as success, and the workspace is not used further.
				Assert.Equal(0, (int)WorkerImports.IX_WrkrInit(out IntPtr workspace, "Drarivan.Tests", default(IxControlType)));
			}
			finally
			{
				WorkerImports.UnloadWorkerDll();
			}
			Assert.False(WorkerImports.IsWorkerDllLoaded());
		}

		[Fact]
		public void TwoLoadsNeedTwoUnloadsAndAnUnloadWithNothingLoadedChangesNothing()
		{
			Extraction.UseNewFolder();
			// An unload with nothing loaded comes first; had it taken the count to -1, two loads
			// would give 1, one unload 0, and the next assert would fail.
			WorkerImports.UnloadWorkerDll();
			WorkerImports.LoadWorkerDllFromResource();
			WorkerImports.LoadWorkerDllFromResource();
			WorkerImports.UnloadWorkerDll();
			Assert.True(WorkerImports.IsWorkerDllLoaded());
			WorkerImports.UnloadWorkerDll();
			Assert.False(WorkerImports.IsWorkerDllLoaded());
		}

		[Fact]
		public void FailedLoadsReachTheCallerAndLeaveTheUseCountAsItWas()
		{
			Extraction.UseUnwritableFolder();
			Assert.Throws<WorkerLoaderException>(() => WorkerImports.LoadWorkerDllFromResource());

			// A file already stands at the extraction path, so extraction is skipped and loading
			// fails, which reaches the caller as ImagXpressException rather than
			// WorkerLoaderException.
			Extraction.UseFolderWithNonLibrary(EngineGuid, DllName);
			ImagXpressException ex = Assert.Throws<ImagXpressException>(() => WorkerImports.LoadWorkerDllFromResource());
			Assert.Equal("Could not initialize ImagXpress, are all of the correct files on this PC?", ex.Message);

			// A fresh folder then loads, and one unload empties it, which shows that neither
			// failed load raised the count.
			Extraction.UseNewFolder();
			WorkerImports.LoadWorkerDllFromResource();
			WorkerImports.UnloadWorkerDll();
			Assert.False(WorkerImports.IsWorkerDllLoaded());
		}
	}
}
