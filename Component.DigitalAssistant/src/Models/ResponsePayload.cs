/*
 * Holds a backend reply: an untyped backend state plus optional setting changes, two strengths as
 * strings and three class-based frequency offsets.
 */
using Component.DigitalAssistant.Configuration.Fitting;

namespace Component.DigitalAssistant.Models
{
    public sealed class ResponsePayload
    {
        public object BackendState { get; set; }

        public string OwnVoiceStrength { get; set; }
        public string NaturalFocusStrength { get; set; }
        public ClassBasedFrequencyOffset OffsetCr1 { get; set; }
        public ClassBasedFrequencyOffset OffsetCr2 { get; set; }
        public ClassBasedFrequencyOffset OffsetGain { get; set; }

        /// <summary>
        /// Any single non-null setting counts: only OffsetGain set gives true, and all five null
        /// gives false.
        /// </summary>
        public bool HasNewSettings() => OwnVoiceStrength != null || NaturalFocusStrength != null ||
                                        OffsetCr1 != null || OffsetCr2 != null || OffsetGain != null;
    }
}
