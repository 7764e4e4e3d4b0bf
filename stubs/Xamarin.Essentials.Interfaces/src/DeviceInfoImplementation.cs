// Stand-in for Xamarin.Essentials' DeviceInfoImplementation. Xamarin.Essentials' DeviceInfo only
// works on a phone, so this reports the machine the app runs on: its name as the model, and
// Android, the platform whose host this machine plays.
using Xamarin.Essentials.Interfaces;

namespace Xamarin.Essentials.Implementation
{
    public class DeviceInfoImplementation : IDeviceInfo
    {
        public string Model => System.Environment.MachineName;

        public DevicePlatform Platform => DevicePlatform.Android;

        public string VersionString => System.Environment.OSVersion.Version.ToString();
    }
}
