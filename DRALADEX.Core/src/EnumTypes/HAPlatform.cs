namespace DRALADEX.Core.EnumTypes
{
    /// <summary>
    /// Hearing-aid platform as the config file stores it; the values match the shared Platform
    /// enum, so one casts to the other.
    /// </summary>
    public enum HAPlatform
    {
        Unknown,
        Unset,
        Atlas,
        CI800,
        Gamma3,
        Gen10,
        M5,
        Platform10,
        Platform10Plus,
        Platform11FlexSoundProD,
        Platform12,
        Platform13,
        Platform9,
        PlatformD,
        PlatformD11,
        PlatformEfc,
        Primax,
        Sapphire,
        Sirius,
        Virtua,
        Xenia,
        Platform12Plus
    }
}
