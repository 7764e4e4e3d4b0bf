/*
 * Reads and writes export text, with or without a given path.
 */
namespace ParStore.Interface
{
   public interface ParStoreFileSystem
   {
      void WriteExportFile(string content, string path);
      string ReadExportFile();
      string ReadExportFile(string path);
   }
}
