// TMPDIR and the parts' loaded state are process-wide, so no two tests may run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Drarivan.Tests
{
	using System;
	using System.IO;

	/// <summary>
	/// Points the engines' extraction, which follows TMPDIR, at folders of the tests' own.
	/// </summary>
	internal static class Extraction
	{
		private static readonly string Root = Path.Combine(Path.GetTempPath(), "Drarivan.Tests", Guid.NewGuid().ToString());

		internal static string UseNewFolder()
		{
			string folder = Directory.CreateDirectory(Path.Combine(Root, Guid.NewGuid().ToString())).FullName;
			Environment.SetEnvironmentVariable("TMPDIR", folder);
			return folder;
		}

		/// <summary>
		/// A regular file stands where the extraction folder would be made.
		/// </summary>
		internal static void UseUnwritableFolder()
		{
			string file = Path.Combine(UseNewFolder(), "file");
			File.WriteAllText(file, "");
			Environment.SetEnvironmentVariable("TMPDIR", file);
		}

		/// <summary>
		/// A file that is not a library stands at the extraction path.
		/// </summary>
		internal static void UseFolderWithNonLibrary(string guid, string dllName)
		{
			string folder = Directory.CreateDirectory(Path.Combine(UseNewFolder(), guid)).FullName;
			File.WriteAllText(Path.Combine(folder, dllName), "not a library");
		}
	}
}
