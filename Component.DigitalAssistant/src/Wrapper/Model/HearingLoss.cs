/*
 * Holds per-side audiogram values keyed by AirConditionFrequencyPoints, with a per-side flag for
 * whether audiogram data is available.
 */
using System.Collections.Generic;
using Component.DigitalAssistant.Configuration.Therapy;
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Wrapper.Model
{
	public class HearingLoss
	{
		public HearingSystemValue<IDictionary<AirConditionFrequencyPoints, int>> AudiogramAc { get; set; }

		public HearingSystemValue<bool> AudiogramDataAvailable { get; set; }
	}
}
