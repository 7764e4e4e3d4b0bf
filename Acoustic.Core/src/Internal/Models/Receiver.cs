/*
 * Byte codes to mute (0x5A) or unmute (0x5B) the receiver.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum Receiver : byte
    {
        Mute = 0x5A,
        Unmute = 0x5B
    }
}
