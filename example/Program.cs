/*
 * Drives the three engine wrappers from a console, one after another, with each load paired with
 * its unload before the next load begins.
 */
namespace Drarivan.Example
{
	using System;
	using Drarivan.ImagXpressSdk;
	using IcrImports = Drarivan.SmartZoneICRSdk.WorkerImports;
	using OcrImports = Drarivan.SmartZoneOCRSdk.WorkerImports;

	/// <summary>
	/// Loads each part's engine in turn, makes one call into it, prints what came back and unloads it.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			WorkerImports.LoadWorkerDllFromResource();
			Console.WriteLine("ImagXpress: IX_WrkrInit returned " + WorkerImports.IX_WrkrInit(out IntPtr workspace, "Example", default(IxControlType)));
			WorkerImports.UnloadWorkerDll();
			Console.WriteLine("ImagXpress: unloaded");

			IcrImports.LoadWorkerDllFromResource();
			// The same workspace variable is reused, and out overwrites it; the two later calls
			// pass 0 where the first passed a control type.
			Console.WriteLine("SmartZoneICR: WorkerInitialize returned " + IcrImports.WorkerInitialize(out workspace, "Example", 0));
			IcrImports.UnloadWorkerDll();
			Console.WriteLine("SmartZoneICR: unloaded");

			OcrImports.LoadWorkerDllFromResource();
			Console.WriteLine("SmartZoneOCR: WorkerInitialize returned " + OcrImports.WorkerInitialize(out workspace, "Example", 0));
			OcrImports.UnloadWorkerDll();
			Console.WriteLine("SmartZoneOCR: unloaded");
		}
	}
}
