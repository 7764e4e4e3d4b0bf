/*
 * Makes sure a key file embedded in the core assembly exists in the app's personal folder, then
 * tells the base provider where it is. The first call copies the embedded resource out to that
 * folder, and later calls find the file and skip the copy. The returned FapiResource holds only
 * the folder and the file name, which together give the file's full path.
 */
using BluetoothLE.Fapi.Core.FapiContract.v1.Management.SecureStorageService;
using BluetoothLE.Fapi.Core.Security;
using BluetoothLE.Fapi.Droid.Security;
using DRALADEX.Core.Services.FapiAccessory;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;
using System;
using System.Collections.Generic;
using System.IO;

namespace DRALADEX.Droid.ApplicationLayer.FapiAccessory
{
    public class FapiAccessoryResourceProvider : FapiSecuResourceProviderBase
    {
        /// <summary>
        /// Manifest resource name in the assembly that holds FapiAccessory; it must match the
        /// embedded item exactly for a stream to be returned.
        /// </summary>
        private string _keyResource = "DRALADEX.Core.Services.FapiAccessory.Resource.BRIVIVIA_Styletto_Connect_Dane_playing_guitar.png";

        public FapiAccessoryResourceProvider(IFapiAccessoryDecoder fapiAccessoryDecoder) : base(fapiAccessoryDecoder)
        {
        }

        protected override FapiResource ResolveKey()
        {
            var docsPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var dbName = "BRIVIVIA_Styletto_Connect_Dane_playing_guitar.png";
            FapiResource _fapiRes = new FapiResource();
            _fapiRes.FileName = dbName;
            _fapiRes.FilePath = docsPath;
            var fullPath = Path.Combine(docsPath, dbName);
            // An existing file is used as it is, whatever it contains; the copy runs only when no
            // file exists.
            if (!File.Exists(fullPath))
            {
                // The stream is disposed at the end of this block, so the file is closed before
                // the path is returned.
                using (var dbFile = new FileStream(fullPath, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    Stream resourceStream = typeof(Core.Services.FapiAccessory.FapiAccessory).Assembly.GetManifestResourceStream(_keyResource);
                    resourceStream?.CopyTo(dbFile);
                }
            }
            return _fapiRes;
        }
    }
}
