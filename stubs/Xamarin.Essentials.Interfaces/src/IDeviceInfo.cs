// Stand-in for Xamarin.Essentials.Interfaces' IDeviceInfo: the device the app runs on.
namespace Xamarin.Essentials.Interfaces
{
    public interface IDeviceInfo
    {
        string Model { get; }

        DevicePlatform Platform { get; }

        string VersionString { get; }
    }
}
