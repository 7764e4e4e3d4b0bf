/*
 * Contract for writing and reading the export file's whole text.
 */
using System.Text;

namespace ParStore.Serialization
{
    public interface ParStoreFileSystem
    {
        void WriteContentToExportFile(string content, Encoding encoding);

        string GetExportFileContent();
    }
}
