/*
 * Implements the export-file contract on local disk, reading and writing the whole file at one
 * path fixed at construction.
 */
using System.IO;
using System.Text;

namespace ParStore.Serialization
{
    public class ParStoreFileSystemGateway : ParStoreFileSystem
    {
        private readonly string exportFilePath;

        public ParStoreFileSystemGateway() : this(GetDefaultPath())
        {
        }

        public ParStoreFileSystemGateway(string exportFilePath)
        {
            this.exportFilePath = exportFilePath;
        }

        private static string GetDefaultPath()
        {
            // The default file sits in the parent of the working directory, e.g. working directory
            // /app/bin gives /app/ParStoreExport.xml.
            return Path.Combine(Path.GetDirectoryName(Directory.GetCurrentDirectory()), "ParStoreExport.xml");
        }

        public void WriteContentToExportFile(string content, Encoding encoding)
        {
            // Creates the file or replaces its content.
            File.WriteAllText(exportFilePath, content, encoding);
        }

        public string GetExportFileContent()
        {
            return File.ReadAllText(exportFilePath);
        }
    }
}
