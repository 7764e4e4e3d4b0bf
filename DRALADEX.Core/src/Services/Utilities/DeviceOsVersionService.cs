/*
 * Reports the phone OS major version as an integer by parsing the device info's version string.
 */
using Microsoft.Maui.Devices;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.Utilities;

public class DeviceOsVersionService : IDeviceOsVersionService
{
    private readonly IDeviceInfo _deviceInfo;

    public DeviceOsVersionService(IDeviceInfo deviceInfo)
    {
        _deviceInfo = deviceInfo;
    }

    public int GetDeviceOsVersion()
    {
        return GetMajorVersion(_deviceInfo.VersionString);
    }

    /// <summary>
    /// Keeps everything before the first dot: "13.1.2" becomes "13" and returns 13, while "14",
    /// having no dot, is parsed whole. int.Parse throws FormatException if the remaining text is
    /// not a number.
    /// </summary>
    private static int GetMajorVersion(string versionString)
    {
        Log.Message($"Initial Android OS Version String : {versionString}");

        if (versionString.Contains("."))
        {
            var majorVersionString = versionString.Remove(versionString.IndexOf('.'));
            Log.Message($"Final Android OS Version : {majorVersionString}");
            return int.Parse(majorVersionString);
        }

        var majorVersion = int.Parse(versionString);
        Log.Message($"Final Android OS Version : {majorVersion}");
        return majorVersion;
    }
}
