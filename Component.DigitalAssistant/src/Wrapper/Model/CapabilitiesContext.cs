/*
 * Groups the app and device information with feature availability.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
	public class CapabilitiesContext
	{
		public AppContextInformation AppContextInformation { get; set; }

		public FeatureAvailability FeatureAvailability { get; set; }
	}
}
