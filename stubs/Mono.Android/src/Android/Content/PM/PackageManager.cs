// Stand-in for Mono.Android's Android.Content.PM: the package manager knows this app only; manifest enums and permission results.
using System;

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Portrait = 1,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }

        public string VersionName { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        public const string FeatureTelephony = "android.hardware.telephony";

        /// <summary>Only this app is installed; any other package is not found.</summary>
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            // The flags are ignored here, so only package and version name are filled in, whatever
            // Android would add for them.
            if (packageName != StandIn.PackageName)
            {
                throw new NameNotFoundException(packageName);
            }
            return new PackageInfo { PackageName = packageName, VersionName = StandIn.VersionName };
        }

        public bool HasSystemFeature(string name) => StandIn.SystemFeatures.Contains(name);

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }
}
