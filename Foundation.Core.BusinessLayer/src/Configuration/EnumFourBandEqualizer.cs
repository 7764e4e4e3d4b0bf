/*
 * Names equalizer bands and sound settings with implicit values counted from 0. Only the four
 * Band*_Hz aliases share a value, each equal to Band1 through Band4; the other look-alike names
 * such as Eq1, One, Low and BASS are separate values and do not compare equal.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumFourBandEqualizer
    {
        Band1,
        Band2,
        Band3,
        Band4,
        BASS,
        MID,
        TREBLE,
        Eq1,
        Eq2,
        Eq3,
        Eq4,
        One,
        Two,
        Three,
        Four,
        Low,
        LowMid,
        MidLow,
        MidHigh,
        HighMind,
        High,
        LowBand1,
        LowBand2,
        HighBand1,
        HighBand2,
        FourBandEqualizerLowBandLevel,
        FourBandEqualizerLowMidBandLevel,
        FourBandEqualizerHighMidBandLevel,
        FourBandEqualizerHighBandLevel,
        ImpulseSuppression,
        NoiseSuppression,
        SoundClarity,
        WindPeakControl,
        EnumHighGain,
        EnumMidLowGain,
        EnumLowGain,
        EnumMidHighGain,

        // the bands as the FAPI commands name them
        Band1_250Hz = Band1,
        Band2_1000Hz = Band2,
        Band3_2800Hz = Band3,
        Band4_8200Hz = Band4
    }
}
