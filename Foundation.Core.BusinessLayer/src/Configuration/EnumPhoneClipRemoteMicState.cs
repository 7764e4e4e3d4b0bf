/*
 * Remote microphone states; Off is 0, the default when unset.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumPhoneClipRemoteMicState
    {
        Off,
        On
    }
}
