/*
 * Describes the phone and app: airplane mode, platform, app version, device model and OS version.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
	public class AppContextInformation
	{
		public bool? AirplaneModeActive { get; set; }

		public string MobileDevicePlatform { get; set; }

		public string AppVersion { get; set; }

		public string MobileDeviceModel { get; set; }

		public string MobileDeviceOSVersion { get; set; }
	}
}
