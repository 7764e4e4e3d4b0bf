/*
 * Byte codes for switching ambisound on (0x65) or off (0x66).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum AmbisoundControl : byte
    {
        On = 0x65,
        Off = 0x66
    }
}
