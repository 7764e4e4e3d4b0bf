/*
 * Snapshot of current acoustic values: the Classes values, a mean level, wind activity,
 * signal-to-noise ratio and one level per FourBandLevelMeter key. Null numbers mean no value was
 * supplied.
 */
using DRALADEX.DigitalAssistant.Configuration;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;
using System.Collections.Generic;

namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    public class AcousticalContextCurrent
    {
        public Classes Classes { get; set; }

        public int? MeanLevel { get; set; }

        public int? WindActivity { get; set; }

        public int? SignalToNoiseRatio { get; set; }

        public IDictionary<FourBandLevelMeter, int> LevelMeter4Channel { get; set; }
    }
}
