/*
 * Nullable flags for NaturalFocus, CBFS and OVD enabled and trained states, plus a per-side
 * MicMode string.
 */
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Wrapper.Model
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
