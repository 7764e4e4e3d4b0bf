/*
 * Hearing-instrument battery level; Unknown is zero, the default for unset values.
 */
namespace VideoCall.Core.Models
{
    public enum HiBatteryLevel
    {
        Unknown = 0,
        Normal = 1,
        Low = 2
    }
}
