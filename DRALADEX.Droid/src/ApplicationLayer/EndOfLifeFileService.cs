/*
 * Stores one encrypted text file in a shared folder of public external storage, and its path is
 * built once in the constructor. Write encrypts the whole payload with a fixed key and overwrites
 * the file, Read decrypts it back, and Clear, Create and Delete manage the file itself. Every
 * operation catches its own exceptions and only logs them, so callers get no error signal; in that
 * case Read returns an empty string.
 */
using System;
using System.IO;

using Android.OS;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Services.EndOfLife;
using XamarinEncryptionService = DRALADEX.Core.Encryption.EncryptionService;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class EndOfLifeFileService : IEndOfLifeFileService
    {
        private const string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";

        private string filePath;

        private const string _sharedFolderName = "Taltalin";
        private const string _fileName = "MigrationData.txt";

        public EndOfLifeFileService()
        {
            SetFilePath();
        }

        private void SetFilePath()
        {
            // The path is the public directory for the folder name, plus a slash and the file
            // name; it is not recomputed later.
            filePath = Android.OS.Environment.GetExternalStoragePublicDirectory(_sharedFolderName) + "/"
                       + _fileName;
        }

        public void Clear()
        {
            try
            {
                if (IsExists())
                {
                    // Clearing empties the file but keeps it, so IsExists stays true afterwards,
                    // unlike after Delete.
                    File.WriteAllText(filePath, string.Empty);
                }
            }
            catch (Exception e)
            {
                Log.Message("FileService : File Clearing Failed : " + e);
            }
        }

        public void Create()
        {
            try
            {
                if (!IsExists())
                {
                    var file = File.Create(this.filePath);
                    // Closing the returned stream right away releases the handle, so later writes
                    // and reads can open the file.
                    file.Close();
                }
            }
            catch (Exception e)
            {
                Log.Message("FileService File Creation Failed : " + e);
            }
        }

        public void Delete()
        {
            try
            {
                if (IsExists())
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception e)
            {
               Log.Message("FileService : File Deletion Failed : " + e);
            }
        }

        public bool IsExists()
        {
            return File.Exists(filePath);
        }

        public string Read()
        {
            var jsonString = string.Empty;
            try
            {
                if (IsExists())
                {
                    jsonString = File.ReadAllText(filePath);
                    // The literal text NULL is returned as is, without decryption. A missing file
                    // or a failed read leaves the empty string.
                    if ("NULL" != jsonString)
                    {
                        jsonString = XamarinEncryptionService.Decrypt(jsonString, EncryptionKey);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Message("FileService : File Reading Failed : " + e);
            }
            return jsonString;
        }

        public void Write(string data)
        {
            try
            {
                if (!IsExists())
                {
                    Create();
                }
                var cryptedText = XamarinEncryptionService.Encrypt(data, EncryptionKey);
                File.WriteAllText(filePath, cryptedText);
            }
            catch (Exception e)
            {
                Log.Message("FileService : Writing to File Failed : " + e);
            }
        }
    }
}
