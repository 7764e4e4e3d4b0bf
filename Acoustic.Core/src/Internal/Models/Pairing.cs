/*
 * Byte codes that enable pairing (0x62) or enable it once (0x69).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum Pairing : byte
    {
        EnablePairing = 0x62,
        EnablePairingOnce = 0x69
    }
}
