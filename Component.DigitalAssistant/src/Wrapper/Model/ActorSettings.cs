/*
 * Settings written to the hearing system as one unit. They cover two strength strings,
 * ClassBasedFrequencyOffset sets for gain, CR1 and CR2, and an Sbss value.
 */
using Component.DigitalAssistant.Configuration.Fitting;

namespace Component.DigitalAssistant.Wrapper.Model
{
	public class ActorSettings
	{
        public string NaturalFocusStrength { get; set; }

		public string OwnVoiceStrength { get; set; }

		public ClassBasedFrequencyOffset CBFS_GainOffsets { get; set; }

		public ClassBasedFrequencyOffset CBFS_CR1Offsets { get; set; }

		public ClassBasedFrequencyOffset CBFS_CR2Offsets { get; set; }

		public Component.DigitalAssistant.Models.Sbss Sbss { get; set; }
	}
}
