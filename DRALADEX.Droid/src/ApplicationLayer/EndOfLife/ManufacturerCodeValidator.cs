/*
 * Checks whether a manufacturer code held in a mapping text file on public external storage fits
 * the app's brand. CheckIfManufacturerCodeIsValid reads the file, keeps only its numeric
 * characters and compares the result with the codes allowed for applicationInfo.Brand. A missing
 * or unreadable file gives an empty string, which matches no code, so the answer is false.
 */
using System;
using System.IO;
using System.Linq;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.EndOfLife.Model;
using Android.OS;


namespace DRALADEX.Droid.ApplicationLayer.EndOfLife
{
    // https://stackoverflow.com/questions/47941357/how-to-access-files-in-sdcard-in-android-q
    public class ManufacturerCodeValidator
    {
        public bool CheckIfManufacturerCodeIsValid(ApplicationInfo applicationInfo)
        {
            var manufacturerCode = ReadManufacturerCode();
            // Every digit is kept in order, so "code: 4\n" becomes "4", but "1 and 6" becomes
            // "16", which matches no code.
            var manufacturerCodeId = new string(manufacturerCode.Where(x => char.IsNumber(x)).ToArray());
            return IsManufacturerCodeValid(applicationInfo, manufacturerCodeId);
        }

        private string ReadManufacturerCode()
        {
            string manufacturer = string.Empty;
            string path = "Taltalin";
            string file = "DataMigrationMapping.txt";
            // The directory object returned here is turned into its path by string concatenation
            // before the file name is appended.
            string fileDestinationPath = Android.OS.Environment.GetExternalStoragePublicDirectory(path) + "/" + file;

            try
            {
                if (!File.Exists(fileDestinationPath))
                {
                    manufacturer = string.Empty;
                }
                else
                {
                    manufacturer = File.ReadAllText(fileDestinationPath);
                }
            }
            catch (Exception ex)
            {
                // A failed read is only logged; manufacturer stays empty, which later fails
                // validation.
                Log.Message("FileService : File Reading Failed : " + ex);
            }

            return manufacturer;
        }

        /// <summary>
        /// Each brand accepts two codes; "6" is valid for both Dorvenia and Midanex, and any other
        /// brand is always rejected.
        /// </summary>
        private bool IsManufacturerCodeValid(ApplicationInfo applicationInfo, string id)
        {
            // Stays false for any brand without a case below.
            bool result = false;
            switch (applicationInfo.Brand)
            {
                case EnumBrand.Elroto:
                    // Exact string match, so "04" or "44" are rejected even though they contain an
                    // allowed digit.
                    if (id == "0" || id == "4")
                    {
                        result = true;
                    }
                    break;
                case EnumBrand.Dorvenia: // Dorvenia
                    if (id == "1" || id == "6")
                    {
                        result = true;
                    }
                    break;
                case EnumBrand.Midanex:
                    if (id == "3" || id == "6")
                    {
                        result = true;
                    }
                    break;
            }
            return result;
        }
    }
}
