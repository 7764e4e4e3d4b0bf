/*
 * Names the listening programs, with Off first at value 0. Look-alike members such as PhonemT,
 * PhoneMt and PhoneT are separate values, so they must be matched exactly.
 */
namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602
    public enum ProgramName
    {
        Off,
        Universal,
        NoisyEnvironment,
        PhoneAcoustically,
        PhonemT,
        BluetoothPhone,
        Music,
        Tv,
        OutdoorSport,
        Privacy,
        Tinnitus,
        TwinPhone,
        InductionLoopmT,
        AudioInput,
        Stroll,
        StreamingAudio,
        EasyTekFm,
        PhoneMt,
        PhoneT,
        InductionLoopT,
        Dereverberation,
        CrossPhone,
        HomeListening,
        LiveListening,
        MakingMusic,
        MusicPlusHd,
        EarProtection
    }
}
