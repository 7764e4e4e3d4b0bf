/*
 * Type presets numbered implicitly, from None at 0 to AutoSingleBinDirAdap at 34. No member has an
 * explicit value except None.
 */
namespace DRALADEX.DigitalAssistant.Configuration.HearingAidHardware
{
    public enum TypePreset
    {
        None = 0,
        Disabled,
        OmniSingle,
        SpatialOmni,
        SingleBinDirOmni,
        DirStaticHP,
        DirStaticFlat,
        DirAdaptHP,
        DirAdaptFlat,
        AutoAdap,
        AutoFix,
        SelDir,
        AutoSelDir,
        NfcStatic,
        NfcAdap,
        AutoNfcAdap,
        SlkStatic,
        SlkAdap,
        AutoSlkAdap,
        AutoNfsSlkAdap,
        AutoNfcSelDirAdap,
        /// <summary>
        /// The Cal members take 21 to 24 and the Test members 25 to 31. The three SingleBin members
        /// after them continue at 32 to 34, so inserting a member earlier renumbers them too.
        /// </summary>
        CalOmniF,
        CalOmniR,
        CalDualOmni,
        CalDir,
        TestDirHP,
        TestDirFlat,
        TestAntiCard,
        TestCrosTDmic,
        TestBinEightDirStatic,
        TestBinEightOmniSingle,
        TestWlaNoiser,
        SingleBinDirStatic,
        SingleBinDirAdap,
        AutoSingleBinDirAdap
    }
}
