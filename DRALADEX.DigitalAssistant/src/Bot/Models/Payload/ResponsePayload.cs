/*
 * Settings returned by the chatbot: two strength strings and three frequency offsets, with value
 * equality over exactly those five properties. The inherited BackendState is left out of Equals
 * and GetHashCode, so two payloads that differ only in state compare equal.
 */
namespace DRALADEX.DigitalAssistant.Bot.Models.Payload
{
    using System;

    using DRALADEX.DigitalAssistant.Configuration.Fitting;

    public sealed class ResponsePayload : BasePayload
    {
        public string OwnVoiceStrength { get; set; }

        public string NaturalFocusStrength { get; set; }

        public ClassBasedFrequencyOffset OffsetCr1 { get; set; }

        public ClassBasedFrequencyOffset OffsetCr2 { get; set; }

        public ClassBasedFrequencyOffset OffsetGain { get; set; }

        public override bool Equals(object obj)
        {
            // An exact type match is required, which rejects null and any other type before the
            // cast.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return this.Equals((ResponsePayload)obj);
        }

        protected bool Equals(ResponsePayload other)
        {
            return AreSame(this.OwnVoiceStrength, other.OwnVoiceStrength) && AreSame(this.NaturalFocusStrength, other.NaturalFocusStrength) && AreSame(this.OffsetCr1, other.OffsetCr1) && AreSame(this.OffsetCr2, other.OffsetCr2) && AreSame(this.OffsetGain, other.OffsetGain);
        }

        /// <summary>
        /// Any non-null value counts as new, so an empty string still reports true, while an
        /// all-null payload reports false.
        /// </summary>
        public bool HasNewSettings()
        {
            return this.OwnVoiceStrength != null || this.NaturalFocusStrength != null || this.OffsetCr1 != null || this.OffsetCr2 != null || this.OffsetGain != null;
        }

        /// <summary>
        /// Two nulls match and a null never matches a value; otherwise the first value's Equals
        /// decides.
        /// </summary>
        private static bool AreSame(object first, object second)
        {
            return (first == null && second == null) || (first != null && first.Equals(second));
        }

        public override int GetHashCode()
        {
            // The multiply-by-397 chain may overflow, and unchecked makes it wrap instead of
            // throwing in checked builds. Null fields add zero, consistent with AreSame.
            unchecked
            {
                var hashCode = (this.OwnVoiceStrength != null ? this.OwnVoiceStrength.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.NaturalFocusStrength != null ? this.NaturalFocusStrength.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.OffsetCr1 != null ? this.OffsetCr1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.OffsetCr2 != null ? this.OffsetCr2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.OffsetGain != null ? this.OffsetGain.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
