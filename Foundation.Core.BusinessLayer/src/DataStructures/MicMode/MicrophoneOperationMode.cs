namespace Foundation.Core.BusinessLayer.DataStructures.MicMode
{
    /// <summary>
    /// Microphone mode the aid runs; the aid's step n reads as n + 1, None stands for unread.
    /// </summary>
    public enum MicrophoneOperationMode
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
