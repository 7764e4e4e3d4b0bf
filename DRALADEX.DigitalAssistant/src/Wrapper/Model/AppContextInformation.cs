// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// Describes the app and mobile device: airplane mode, platform, app version, device model and
    /// OS version, all of which may be null.
    /// </summary>
    public class AppContextInformation
    {
        public bool? AirplaneModeActive { get; set; }

        public string MobileDevicePlatform { get; set; }

        public string AppVersion { get; set; }

        public string MobileDeviceModel { get; set; }

        public string MobileDeviceOSVersion { get; set; }
    }
}
