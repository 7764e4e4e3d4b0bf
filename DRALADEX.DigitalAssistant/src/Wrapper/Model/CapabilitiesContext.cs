// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// Groups app and device information with the availability of hearing system features.
    /// </summary>
    public class CapabilitiesContext
    {
        public AppContextInformation AppContextInformation { get; set; }

        public FeatureAvailability FeatureAvailability { get; set; }
    }
}
