/*
 * Builds a new list of four ApplicationInfo entries for the Brivivia brand and returns them in a
 * fixed order. Each entry gives a display name, application kind, package name and URL scheme.
 * Each call creates new objects, so a caller may change the list without affecting later calls.
 */
using Foundation.Core.BusinessLayer.Configuration;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.EndOfLife.Model;
using System.Collections.Generic;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class BriviviaAppListCreator : IAppListCreator
    {
        public IList<ApplicationInfo> GetListedApps()
        {
            var infoList = new List<ApplicationInfo>();
            var briviviaMycontrol = new ApplicationInfo
            {
                ApplicationDisplayName = "Brivivia myControl",
                ApplicationName = EnumApplication.SmartDirect,
                Brand = EnumBrand.Brivivia,
                PackageName = "com.brivivia.mycontrol",
                URLScheme = "mycontrol://"
            };
            // Uses EnumApplication.MyHearing like the last entry, so the application kind alone
            // does not pick out one entry; the package names differ.
            var briviviaMyHearing = new ApplicationInfo
            {
                ApplicationDisplayName = "Brivivia myHearing",
                ApplicationName = EnumApplication.MyHearing,
                Brand = EnumBrand.Brivivia,
                PackageName = "com.brivivia.myhearing",
                URLScheme = "signiamyhearing://"
            };
            var briviviaTouchConstrol = new ApplicationInfo
            {
                ApplicationDisplayName = "Brivivia touchControl",
                ApplicationName = EnumApplication.SmartRemote,
                Brand = EnumBrand.Brivivia,
                PackageName = "com.hearing.healthcare.siemens.touchcontrol",
                URLScheme = "touchcontrol://"
            };
            // Same package name and URL scheme as the white-label myHearing entry in the other
            // creators, but tagged with the Brivivia brand here.
            var myHearing = new ApplicationInfo
            {
                ApplicationDisplayName = "myHearing",
                ApplicationName = EnumApplication.MyHearing,
                Brand = EnumBrand.Brivivia,
                PackageName = "com.myhearing",
                URLScheme = "whitelabelmyhearing://"
            };
            // Entries are returned in the order they are added.
            infoList.Add(briviviaMycontrol);
            infoList.Add(briviviaMyHearing);
            infoList.Add(briviviaTouchConstrol);
            infoList.Add(myHearing);
            return infoList;
        }
    }
}
