/*
 * Byte codes to go to standby (0x50) or wake up (0x51).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum StandBy : byte
    {
        GoTo = 0x50,
        WakeUp = 0x51
    }
}
