using System;
using Android.OS;
using Microsoft.Maui.Devices;

namespace DRALADEX.Droid.ApplicationLayer.Uitilities
{
    /// <summary>
    /// The phone's device information for the MAUI generation's services (the telecare connection sends its platform), as
    /// Android's build information gives it.
    /// </summary>
    public class DroidDeviceInfo : IDeviceInfo
    {
        public string Model => Build.Model;

        public string Manufacturer => Build.Manufacturer;

        public string Name => Build.Model;

        public string VersionString => Build.VERSION.Release;

        public Version Version => Version.TryParse(VersionString, out var version) ? version
            : int.TryParse(VersionString, out var major) ? new Version(major, 0) : new Version(0, 0);

        public DevicePlatform Platform => DevicePlatform.Android;

        public DeviceIdiom Idiom => DeviceIdiom.Phone;

        public DeviceType DeviceType => DeviceType.Physical;
    }
}
