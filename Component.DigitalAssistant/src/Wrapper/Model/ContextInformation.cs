/*
 * Bundles six context parts into one object: capabilities, current acoustics, personal data,
 * HiSettingsContext, HiStatus and device information.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
	public class ContextInformation
	{
		public CapabilitiesContext CapabilitiesContext { get; set; }

		public AcousticalContextCurrent AcousticalContextCurrent { get; set; }

		public PersonalContext PersonalContext { get; set; }

		public HiSettingsContext HiSettingsContext { get; set; }

		public HiStatus HiStatus { get; set; }

		public DeviceInformationContext DeviceInformationContext { get; set; }
	}
}
