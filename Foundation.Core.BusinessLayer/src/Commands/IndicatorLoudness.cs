/*
 * Names the loudness settings as byte values 0 through 23, each distinct, so the two off names,
 * IndicatorLoudnessOff (0) and Off (11), are different values and a check for one misses the
 * other.
 */
namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Loudness of the hearing aid's system sounds.
    /// </summary>
    public enum IndicatorLoudness : byte
    {
        /// <summary>
        /// Zero, so default(IndicatorLoudness) is this member.
        /// </summary>
        IndicatorLoudnessOff = 0,
        High = 1,
        IndicatorLoudness0 = 2,
        IndicatorLoudness1 = 3,
        IndicatorLoudness2 = 4,
        IndicatorLoudness3 = 5,
        IndicatorLoudness4 = 6,
        IndicatorLoudness5 = 7,
        Low = 8,
        Maximum = 9,
        Medium = 10,
        Off = 11,
        OneThirdOfMaximum = 12,
        Strong = 13,
        TwoThirdOfMaximum = 14,
        TwoThirdOfMaximumToRange = 15,
        Variable = 16,
        VeryStrong = 17,
        Volume0 = 18,
        Volume1 = 19,
        Volume2 = 20,
        Volume3 = 21,
        Volume4 = 22,
        Volume5 = 23
    }
}
