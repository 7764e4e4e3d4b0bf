/*
 * Byte codes requesting a battery beep on the left or right side.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum PowerManagement : byte
    {
        BatteryBeepLeft = 0x80,
        BatteryBeepRight = 0x81
    }
}
