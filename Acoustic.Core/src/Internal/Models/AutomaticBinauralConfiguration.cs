/*
 * Byte codes that set the link address or side, and confirm left or right sync.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum AutomaticBinauralConfiguration : byte
    {
        SetMagneticInductionLinkAddress = 0x7F,
        SetLeft = 0x82,
        SetRight = 0x83,
        ConfirmLeftSync = 0x86,
        ConfirmRightSync = 0x87
    }
}
