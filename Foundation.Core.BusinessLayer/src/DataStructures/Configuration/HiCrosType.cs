/*
 * CROS states with implicit values; Unknown is 0, so an unset value reads Unknown.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum HiCrosType
    {
        Unknown,
        BiCros,
        Disabled,
        Cros,
        BiCrosFlexEnabled,
        BiCrosEnabled,
        BiCrosDisabled,
        CrosRight,
        CrosLeft,
        BiCrosNotAvailable
    }
}
