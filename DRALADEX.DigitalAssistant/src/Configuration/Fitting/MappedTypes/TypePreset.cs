namespace DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes
{
    /// <summary>
    /// Preset kinds with implicit values from None = 0 to AutoSingleBinDirAdap = 34, so the
    /// position of each member is its number.
    /// </summary>
    public enum TypePreset
    {
        None,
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
        /// The calibration and test members sit in the middle of the list. SingleBinDirStatic is 32
        /// only because all of them stay in place.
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
