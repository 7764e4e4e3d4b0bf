/*
 * Nullable flags for which features are available, enabled or trained, plus the MicMode for each
 * side as a string pair.
 */
using DRALADEX.DigitalAssistant.Wrapper.Adapter;

// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    public class FeatureAvailability
    {
        public bool? NaturalFocusAvailable { get; set; }

        public bool? CBFSEnabled { get; set; }

        public HearingSystemValue<string> MicMode { get; set; }

        public bool? OVDEnabled { get; set; }

        public bool? OVDTrained { get; set; }
    }
}
