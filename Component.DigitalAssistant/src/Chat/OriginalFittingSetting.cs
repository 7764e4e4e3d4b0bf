/*
 * Immutable snapshot of five ActorSettings values, tagged with the fitting id it belongs to;
 * properties are assigned only in the constructor. CreateFromActorSettings copies the two strength
 * values and three CBFS offset sets out of ActorSettings. RevertChangesMenuEntry copies the same
 * five back into a new ActorSettings when reverting.
 */
using Component.DigitalAssistant.Configuration.Fitting;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Chat
{
    public class OriginalFittingSetting
    {
        public string FittingId { get; }

        public string NaturalFocusStrength { get; }

        public string OwnVoiceStrength { get; }

        public ClassBasedFrequencyOffset CbfsGainOffsets { get; }

        public ClassBasedFrequencyOffset CbfsCr1Offsets { get; }

        public ClassBasedFrequencyOffset CbfsCr2Offsets { get; }

        public static OriginalFittingSetting CreateFromActorSettings(ActorSettings actorSetting, string fittingId)
        {
            return new OriginalFittingSetting(fittingId, actorSetting.NaturalFocusStrength, actorSetting.OwnVoiceStrength, actorSetting.CBFS_GainOffsets, actorSetting.CBFS_CR1Offsets, actorSetting.CBFS_CR2Offsets);
        }

        public OriginalFittingSetting(string fittingId, string naturalFocusStrength, string ownVoiceStrength, ClassBasedFrequencyOffset cbfsGainOffsets, ClassBasedFrequencyOffset cbfsCr1Offsets, ClassBasedFrequencyOffset cbfsCr2Offsets)
        {
            FittingId = fittingId;
            NaturalFocusStrength = naturalFocusStrength;
            OwnVoiceStrength = ownVoiceStrength;
            CbfsGainOffsets = cbfsGainOffsets;
            CbfsCr1Offsets = cbfsCr1Offsets;
            CbfsCr2Offsets = cbfsCr2Offsets;
        }
    }
}
