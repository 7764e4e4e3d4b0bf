/*
 * Snapshot of fitting values stored under a fitting id, held in get-only properties: two strength
 * strings and three class-based frequency offset sets. RevertChangesMenuEntry reads one back from
 * configuration and hands it to its programming callback, so these values are what a revert
 * applies.
 */
using DRALADEX.DigitalAssistant.Configuration.Fitting;
using DRALADEX.DigitalAssistant.Wrapper.Model;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class OriginalFittingSetting
    {
        public string FittingId { get; }
        public string NaturalFocusStrength { get; }
        public string OwnVoiceStrength { get; }
        public ClassBasedFrequencyOffset CbfsGainOffsets { get; }
        public ClassBasedFrequencyOffset CbfsCr1Offsets { get; }
        public ClassBasedFrequencyOffset CbfsCr2Offsets { get; }

        /// <summary>
        /// Factory that reads the same values from ActorSettings; fittingId is its second parameter
        /// but the constructor's first.
        /// </summary>
        public static OriginalFittingSetting CreateFromActorSettings(ActorSettings actorSetting, string fittingId)
        {
            return new OriginalFittingSetting(fittingId, actorSetting.NaturalFocusStrength,
                actorSetting.OwnVoiceStrength, actorSetting.CBFS_GainOffsets, actorSetting.CBFS_CR1Offsets,
                actorSetting.CBFS_CR2Offsets);
        }

        public OriginalFittingSetting(string fittingId,
            string naturalFocusStrength, string ownVoiceStrength, ClassBasedFrequencyOffset cbfsGainOffsets,
            ClassBasedFrequencyOffset cbfsCr1Offsets, ClassBasedFrequencyOffset cbfsCr2Offsets)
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
