/*
 * Application modes with implicit values 0 through 20; FoundationConfiguration stores one as a
 * number in its AppMode column, so inserting a member changes how stored rows read back.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumAppMode
    {
        Default,
        Acoustic,
        AwReading,
        HiClassic,
        AppClipMode,
        Manual,
        SimpleMode,
        Unpairing,
        OfflineTherapy,
        Programming,
        FP,
        Connected,
        Application,
        BootMode,
        AcousticMode,
        AcousticPairing,
        ActiveMode,
        SideBySideMode,
        Normal,
        Custom1,
        Radio
    }
}
