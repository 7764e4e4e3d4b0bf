/*
 * Source of a call; Unknown is zero, so an unset value defaults to it.
 */
namespace VideoCall.Core.Models
{
    public enum CallOrigin
    {
        Unknown = 0,
        Torronix = 1,
        Portal = 2
    }
}
