/*
 * Per-side hearing loss data: an audiogram mapping each AirConditionFrequencyPoints value to an
 * integer, and whether audiogram data is available on that side.
 */
using DRALADEX.DigitalAssistant.Configuration;
using DRALADEX.DigitalAssistant.Wrapper.Adapter;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    public class HearingLoss
    {
        public HearingSystemValue<IDictionary<Therapy.AirConditionFrequencyPoints, int>> AudiogramAc { get; set; }

        public HearingSystemValue<bool> AudiogramDataAvailable { get; set; }
    }
}
