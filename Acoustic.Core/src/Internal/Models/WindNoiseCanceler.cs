/*
 * Byte codes for switching the wind noise canceler on (0x63) or off (0x64).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum WindNoiseCanceler : byte
    {
        On = 0x63,
        Off = 0x64
    }
}
