/*
 * Writes and reads whole text files, by default in the Personal special folder. One variant writes
 * into the shared public Downloads directory instead.
 */
using System.IO;
using Foundation.Core.BusinessLayer.Utilities;
using Android.OS;
using System;
using Environment = System.Environment;

namespace Foundation.Droid.ApplicationLayer.Utilities
{
    public class FileStorageService : IFileStorageService
    {
        public void StoreText(string fileName, string text, string path = null)
        {
            // A null path falls back to the Personal folder, and any path that is given is used as
            // the directory. File.WriteAllText creates the file or overwrites it.
            string basePath = path ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal);          
            var fullPath = Path.Combine(basePath, fileName);
            File.WriteAllText(fullPath, text);
        }

        public void StoreTextToDownloadFolder(string fileName, string text)
        {
            StoreText(fileName, text, Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath);
        }

        public string ReadText(string fileName)
        {
            // Always reads from the Personal folder, so text stored in Downloads or in a custom
            // path cannot be read back here.
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var fullPath = Path.Combine(basePath, fileName);
            return File.ReadAllText(fullPath);
        }
    }
}
