/*
 * Byte codes for turning flight mode on (0x67) or off (0x68).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum FlightMode : byte
    {
        On = 0x67,
        Off = 0x68
    }
}
