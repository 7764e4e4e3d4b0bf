/*
 * Keeps one pairing number per ear side in a text file inside a public external storage folder.
 * Every call reads and parses the whole file again, with no cache. Entries are "key=value" lines
 * whose key joins the app brand name, the fixed prefix and the ear side name, so each brand keeps
 * its own entries in the same file. SavePairingId reads the file, replaces one entry, makes sure
 * the folder exists and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;

namespace Foundation.Droid.ApplicationLayer.Manager
{
    public class SharedPairingChannel : ISharedPairingChannel
    {
        private const string SharedFolderName = "Taltalin";
        private const string DictionaryKeyPrefix = "_SharedPairingId_";
        private const string SharedFileName = "Settings.txt";
        private const string LogTag = "SharedPairingChannel";
        /// <summary>
        /// Starts as the public folder path plus the file name, and is replaced with the absolute
        /// path once CreateExternalStorageDirectory runs.
        /// </summary>
        private string _filePath;

        public SharedPairingChannel()
        {
            _filePath = Android.OS.Environment.GetExternalStoragePublicDirectory(SharedFolderName) + "/" + SharedFileName;
        }

        public bool IsPairingIdExists(EnumEarSide hiSide)
        {
            var retVal = false;
            var dict = ParseFileContent();
            // A missing, unreadable or empty file gives null and counts as no entry.
            if (dict != null && dict.Count > 0 &&
                dict.ContainsKey(GetAppBrandString() + DictionaryKeyPrefix + Enum.GetName(typeof(EnumEarSide), hiSide)))
            {
                retVal = true;
            }
            return retVal;

        }


        /// <summary>
        /// A missing or unparsable stored value reads as 0, so passing 0 then reports no change.
        /// </summary>
        public bool IsPairingIdChanged(byte pairingId, EnumEarSide hiSide)
        {
            if (pairingId != GetPairingId(hiSide))
            {
                return true;
            }
            return false;
        }

        public byte GetPairingId(EnumEarSide hiSide)
        {
            var dict = ParseFileContent();
            byte pairingId = 0;
            if (dict != null && dict.Count > 0)
            {
                try
                {
                    if (dict.ContainsKey(GetAppBrandString() + DictionaryKeyPrefix + Enum.GetName(typeof(EnumEarSide), hiSide)))
                    {
                        // Stored text such as "300" throws OverflowException and "abc" throws
                        // FormatException; both are logged, and 0 is returned.
                        pairingId = System.Convert.ToByte(dict[GetAppBrandString() + DictionaryKeyPrefix + Enum.GetName(typeof(EnumEarSide), hiSide)]);
                    }
                }
                catch (InvalidCastException ex)
                {
                    Log.Exception(ex);
                }
                catch (FormatException ex)
                {
                    Log.Exception(ex);
                }
                catch (OverflowException ex)
                {
                    Log.Exception(ex);
                }
            }
            return pairingId;
        }

        public void SavePairingId(int pairingNumber, EnumEarSide hiSide)
        {
            var dict = ParseFileContent() ?? new Dictionary<string, string>();
            // Remove followed by Add overwrites the entry. The int is stored as text, so a value
            // above 255 is written but later reads back as 0.
            dict.Remove(GetAppBrandString() + DictionaryKeyPrefix + Enum.GetName(typeof(EnumEarSide), hiSide));
            dict.Add(GetAppBrandString() + DictionaryKeyPrefix + Enum.GetName(typeof(EnumEarSide), hiSide), pairingNumber.ToString());
            // The file is written only when the folder exists or could be created; otherwise the
            // change is dropped.
            if (CreateExternalStorageDirectory())
            {
                WriteToFile(dict);
            }
        }

        private void WriteToFile(Dictionary<string, string> dict)
        {
            // The file is emptied first and then rewritten in full with one key=value line per
            // entry, so entries of other brands that were read earlier are kept.
            ClearFileContents();
            var lines = dict.Select(kvp => kvp.Key + "=" + kvp.Value).ToArray();
            File.WriteAllLines(_filePath, lines);
        }

        private string[] ReadFile()
        {
            // Null when the file is absent or reading throws; the error is only logged.
            string[] lines = null;

            try
            {
                if (FileExists())
                {
                    lines = File.ReadAllLines(_filePath);
                }
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex);
            }
            return lines;
        }

        private bool ClearFileContents()
        {
            bool retValue = true;
            try
            {

                File.WriteAllText(_filePath, string.Empty);
            }
            catch (System.Exception ex)
            {
                retValue = false;
                Log.Exception(ex);
            }

            return retValue;
        }

        private bool FileExists()
        {
            return File.Exists(_filePath);
        }

        private Dictionary<string, string> ParseFileContent()
        {
            Dictionary<string, string> dict = null;

            var lines = ReadFile();

            if (lines != null && lines.Length > 0)
            {
                dict = new Dictionary<string, string>();
                foreach (var line in lines)
                {
                    // For example, "a=5" gives a→5, and "a=5=6" keeps only "5". A line without '='
                    // is skipped, and a repeated key keeps its last value.
                    var parts = line.Split('=');
                    if (parts.Length < 2)
                    {
                        continue;
                    }

                    dict[parts[0]] = parts[1];
                }
            }

            return dict;
        }

        private bool CreateExternalStorageDirectory()
        {
            bool retVal = true;
            var dir = Android.OS.Environment.GetExternalStoragePublicDirectory(SharedFolderName);

            try
            {
                if (!dir.Exists())
                {
                    retVal = dir.Mkdirs();
                }

                // Refreshes _filePath so that later reads and writes use the absolute path.
                var file = new Java.IO.File(dir, SharedFileName);
                _filePath = file.AbsolutePath;
            }
            catch (IOException ex)
            {
                retVal = false;
                Log.Exception(ex);
            }
            return retVal;
        }

        private string GetAppBrandString()
        {
            // The brand's enum name, used as the start of every key.
            return AppData.ApplicationBrand.ToString();
        }
    }
}
