/*
 * Settings written to the hearing system: two strength values held as strings and three
 * ClassBasedFrequencyOffset values. The caching adapter treats a null property as unchanged.
 */
using DRALADEX.DigitalAssistant.Configuration.Fitting;

// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    public class ActorSettings
    {
        public string NaturalFocusStrength { get; set; }

        public string OwnVoiceStrength { get; set; }

        public ClassBasedFrequencyOffset CBFS_GainOffsets { get; set; }

        public ClassBasedFrequencyOffset CBFS_CR1Offsets { get; set; }

        public ClassBasedFrequencyOffset CBFS_CR2Offsets { get; set; }
    }
}
