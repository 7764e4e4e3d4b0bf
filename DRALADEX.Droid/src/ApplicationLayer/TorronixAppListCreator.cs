/*
 * Builds a new list of four ApplicationInfo entries for the Belverio brand and returns them in a
 * fixed order. Each entry gives a display name, application kind, package name and URL scheme.
 * Each call creates new objects, so callers never share one list.
 */
using Foundation.Core.BusinessLayer.Configuration;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.EndOfLife.Model;
using System.Collections.Generic;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class TorronixAppListCreator : IAppListCreator
    {
        public IList<ApplicationInfo> GetListedApps()
        {
            var infoList = new List<ApplicationInfo>();
            var torronixDirect = new ApplicationInfo
            {
                ApplicationDisplayName = "Torronix Smart Direct",
                ApplicationName = EnumApplication.SmartDirect,
                Brand = EnumBrand.Belverio,
                PackageName = "com.torronix.smartdirect",
                URLScheme = "torronixsmartdirect://"
            };
            // This is the second SmartDirect entry, so the application kind repeats; only the
            // display name, package name and URL scheme tell it apart from the first.
            var audioserviceDirect = new ApplicationInfo
            {
                ApplicationDisplayName = "AudioService Smart Direct",
                ApplicationName = EnumApplication.SmartDirect,
                Brand = EnumBrand.Belverio,
                PackageName = "com.audioservice.smartdirect",
                URLScheme = "audioservicesmartdirect://"
            };
            // The package name shares no part with the display name, so a lookup by package must
            // use this exact string.
            var torronixRemote = new ApplicationInfo
            {
                ApplicationDisplayName = "Torronix Smart Remote",
                ApplicationName = EnumApplication.SmartRemote,
                Brand = EnumBrand.Belverio,
                PackageName = "com.evvidor.bxsmartremote",
                URLScheme = "torronixsmartremote://"
            };
            // Holds the same values as the single entry of WhitelabelAppListCreator.
            var myHearing = new ApplicationInfo
            {
                ApplicationDisplayName = "myHearing",
                ApplicationName = EnumApplication.MyHearing,
                Brand = EnumBrand.Belverio,
                PackageName = "com.myhearing",
                URLScheme = "whitelabelmyhearing://"
            };
            infoList.Add(torronixDirect);
            infoList.Add(audioserviceDirect);
            infoList.Add(torronixRemote);
            infoList.Add(myHearing);
            return infoList;
        }
    }

}
