/*
 * Signalling modes numbered from 1, so a default zero value names no member.
 */
namespace VideoCall.Core.Models
{
    public enum SignallingType
    {
        Auto = 1,
        Manual = 2,
        ExtendedAuto = 3
    }
}
