/*
 * Low, Medium and High map to 0, 1 and 2; NotDefined is -1.
 */
namespace Acoustic.Core.Internal.Models
{
    public enum BroadcastLevel
    {
        NotDefined = -1,
        Low = 0x00,
        Medium = 0x01,
        High = 0x02
    }
}
