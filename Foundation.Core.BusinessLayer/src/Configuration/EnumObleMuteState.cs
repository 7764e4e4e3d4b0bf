/*
 * Mute states; Mute is 0, so an unset value reads as Mute.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumObleMuteState
    {
        Mute,
        UnMute
    }
}
