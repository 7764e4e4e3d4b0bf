using Android.App;
using DRALADEX.Core.Services.Tracking;

namespace DRALADEX.Droid.Services.Utilities
{
    /// <summary>
    /// The installed app's version, as the package manager reports it.
    /// </summary>
    public class VersionTrackingService : IVersionTrackingService
    {
        public string CurrentVersion =>
            Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;
    }
}
