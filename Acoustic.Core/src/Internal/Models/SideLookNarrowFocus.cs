/*
 * Byte codes for focus off (0x47), and for front, back, left or right (0x4A to 0x4D).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum SideLookNarrowFocus : byte
    {
        Off = 0x47,
        Front = 0x4A,
        Back = 0x4B,
        Left = 0x4C,
        Right = 0x4D
    }
}
