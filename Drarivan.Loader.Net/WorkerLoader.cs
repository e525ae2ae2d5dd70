namespace Drarivan.Loader.Net
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Extracts a native engine that an assembly embeds as a resource and loads it, so that every
	/// DllImport naming the engine binds to the loaded file.
	/// </summary>
	public class WorkerLoader
	{
		private string extractionNameAndPath;
		private IntPtr libraryHandle;

		/// <summary>
		/// Writes the resource of the calling assembly to &lt;temp path&gt;/&lt;guid&gt;/&lt;dllName&gt;,
		/// unless a file is already there, and loads that file. Every failure is thrown as a
		/// WorkerLoaderException that carries its cause. It is never inlined, so that the calling
		/// assembly is the one that embeds the engine.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WorkerLoaderInitialize(string dllName, string guid, string resourceName)
		{
			Assembly caller = Assembly.GetCallingAssembly();
			extractionNameAndPath = Path.Combine(Path.GetTempPath(), guid, dllName);
			try
			{
				if (!File.Exists(extractionNameAndPath))
				{
					using (Stream resource = caller.GetManifestResourceStream(resourceName)
						?? throw new MissingManifestResourceException(resourceName + " is not embedded in " + caller.GetName().Name))
					{
						Directory.CreateDirectory(Path.GetDirectoryName(extractionNameAndPath));
						using (FileStream file = File.Create(extractionNameAndPath))
						{
							resource.CopyTo(file);
						}
					}
				}
				libraryHandle = NativeLibrary.Load(extractionNameAndPath);
			}
			catch (Exception ex)
			{
				throw new WorkerLoaderException("Could not load " + extractionNameAndPath + ": " + ex.Message, ex);
			}
		}

		/// <summary>
		/// The path that the engine is extracted to and loaded from.
		/// </summary>
		public string GetExtractionNameAndPath()
		{
			return extractionNameAndPath;
		}

		/// <summary>
		/// Frees the engine that this loader loaded. A loader that loaded nothing does nothing.
		/// </summary>
		public void WorkerLoaderTerminate()
		{
			if (libraryHandle != IntPtr.Zero)
			{
				NativeLibrary.Free(libraryHandle);
				libraryHandle = IntPtr.Zero;
			}
		}
	}
}
