/*
 * Names platforms with implicit values counted from 0 (Unknown 0, Unset 1, Atlas 2), so inserting
 * or reordering members changes every later number.
 */
namespace WSA.Foundation.Shared.Abstractions.Models
{
    public enum Platform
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
        Xenia
    }
}
