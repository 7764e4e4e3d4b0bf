namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Stores and reads text files in the app's storage; the platform layer implements it.
    /// </summary>
    public interface IFileStorageService
    {
        void StoreText(string fileName, string text, string path = null);

        void StoreTextToDownloadFolder(string fileName, string text);

        string ReadText(string fileName);
    }
}
