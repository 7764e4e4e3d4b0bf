/*
 * The current acoustic snapshot: class values, and nullable mean level, wind activity and
 * signal-to-noise ratio. Also holds levels keyed by FourBandLevelMeter.
 */
using Component.DigitalAssistant.Configuration.DigitalAssistant;
using System.Collections.Generic;

namespace Component.DigitalAssistant.Wrapper.Model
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
