/*
 * Byte codes for sound balance: sixteen positions from 0x20 to 0x2F, plus increase (0x54) and
 * decrease (0x55).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum SoundBalance : byte
    {
        /// <summary>
        /// BasePosition shares Position00's value, so position n is 0x20 plus n; for example,
        /// Position15 is 0x2F.
        /// </summary>
        BasePosition = 0x20,
        Position00 = 0x20,
        Position01 = 0x21,
        Position02 = 0x22,
        Position03 = 0x23,
        Position04 = 0x24,
        Position05 = 0x25,
        Position06 = 0x26,
        Position07 = 0x27,
        Position08 = 0x28,
        Position09 = 0x29,
        Position10 = 0x2A,
        Position11 = 0x2B,
        Position12 = 0x2C,
        Position13 = 0x2D,
        Position14 = 0x2E,
        Position15 = 0x2F,
        Increase = 0x54,
        Decrease = 0x55
    }
}
