/*
 * Reads and writes export XML text on disk. The parameterless constructor points reads at
 * ParStoreExport.xml in the parent of the current working directory; the other constructor takes
 * that path directly.
 */
using System.IO;
using System.Text;

namespace ParStore.Interface
{
	public class ParStoreFileSystemGateway : ParStoreFileSystem
	{
		private readonly string defaultExportFilePath;

		public ParStoreFileSystemGateway() : this(GetDefaultPath())
		{
		}

		public ParStoreFileSystemGateway(string defaultExportFilePath)
		{
			this.defaultExportFilePath = defaultExportFilePath;
		}

		private static string GetDefaultPath()
		{
			// If the working directory is a drive root, GetDirectoryName returns null and
			// Path.Combine throws.
			var solutionDirectory = Path.GetDirectoryName(Directory.GetCurrentDirectory());
			return Path.Combine(solutionDirectory, "ParStoreExport.xml");
		}

		public void WriteExportFile(string content, string path)
		{
			// Writes to the path it is given, not the default one, encoded as UTF-8.
			File.WriteAllText(path, content, Encoding.UTF8);
		}

		public string ReadExportFile()
		{
			return ReadExportFile(defaultExportFilePath);
		}

		public string ReadExportFile(string path)
		{
			return File.ReadAllText(path);
		}
	}
}
