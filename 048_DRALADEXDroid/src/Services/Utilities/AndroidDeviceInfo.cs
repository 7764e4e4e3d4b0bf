using System;
using Android.OS;
using Microsoft.Maui.Devices;

namespace DRALADEX.Droid.Services.Utilities
{
    /// <summary>
    /// The phone's facts for the MAUI generation's services (help e-mail, hands-free): model, maker and Android version
    /// as the system's build reports them.
    /// </summary>
    public class AndroidDeviceInfo : IDeviceInfo
    {
        public string Model => Build.Model;

        public string Manufacturer => Build.Manufacturer;

        public string Name => Build.Model;

        public string VersionString => Build.VERSION.Release;

        public Version Version => Version.TryParse(Build.VERSION.Release, out var version) ? version
            : int.TryParse(Build.VERSION.Release, out var major) ? new Version(major, 0) : new Version(0, 0);

        public DevicePlatform Platform => DevicePlatform.Android;

        public DeviceIdiom Idiom => DeviceIdiom.Phone;

        public DeviceType DeviceType => DeviceType.Physical;
    }
}
