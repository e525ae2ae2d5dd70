/*
 * Checks that a missing resource fails the loader before anything is written.
 */
namespace Drarivan.Tests
{
	using System.IO;
	using System.Resources;
	using Drarivan.Loader.Net;
	using Xunit;

	public class LoaderTests
	{
		[Fact]
		public void AResourceThatIsNotEmbeddedIsAWorkerLoaderExceptionAndWritesNothing()
		{
			string folder = Extraction.UseNewFolder();
			WorkerLoader loader = new WorkerLoader();
			WorkerLoaderException ex = Assert.Throws<WorkerLoaderException>(
				() => loader.WorkerLoaderInitialize("engine.ssm", "guid", "No.Such.Resource"));
			// The stream is checked before Directory.CreateDirectory runs, so no guid folder
			// appears.
			Assert.IsType<MissingManifestResourceException>(ex.InnerException);
			Assert.False(Directory.Exists(Path.Combine(folder, "guid")));
		}
	}
}
