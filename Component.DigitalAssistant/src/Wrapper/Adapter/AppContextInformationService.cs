using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Wrapper.Adapter
{
    /// <summary>
    /// Describes the phone and the app the assistant runs in, for the context sent to the backend.
    /// </summary>
    public class AppContextInformationService
    {
        /// <summary>
        /// Null while the platform has not told whether airplane mode is on.
        /// </summary>
        public bool? AirplaneModeActive { get; set; }

        public AppContextInformation GetAppContextInformation()
        {
            return new AppContextInformation
            {
                AirplaneModeActive = AirplaneModeActive,
                MobileDevicePlatform = RuntimeInformation.OSDescription,
                AppVersion = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version?.ToString(),
                MobileDeviceModel = Environment.MachineName,
                MobileDeviceOSVersion = Environment.OSVersion.VersionString
            };
        }
    }
}
