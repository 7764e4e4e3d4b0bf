/*
 * Returns a new list holding one ApplicationInfo: the white-label myHearing app under the Belverio
 * brand, with its package name and URL scheme.
 */
using Foundation.Core.BusinessLayer.Configuration;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.EndOfLife.Model;
using System.Collections.Generic;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class WhitelabelAppListCreator : IAppListCreator
    {
        public IList<ApplicationInfo> GetListedApps()
        {
            var infoList = new List<ApplicationInfo>();
            // Same values as the last entry of TorronixAppListCreator, so both creators list this
            // app the same way.
            var myHearing = new ApplicationInfo
            {
                ApplicationDisplayName = "myHearing",
                ApplicationName = EnumApplication.MyHearing,
                Brand = EnumBrand.Belverio,
                PackageName = "com.myhearing",
                URLScheme = "whitelabelmyhearing://"
            };
            infoList.Add(myHearing);
            return infoList;
        }
    }
}
