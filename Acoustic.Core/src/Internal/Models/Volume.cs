/*
 * Byte codes for volume: sixteen positions from 0x10 to 0x1F, plus increase (0x52) and decrease
 * (0x53).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum Volume : byte
    {
        /// <summary>
        /// BasePosition shares Position00's value, so position n is 0x10 plus n; for example,
        /// Position12 is 0x1C.
        /// </summary>
        BasePosition = 0x10,
        Position00 = 0x10,
        Position01 = 0x11,
        Position02 = 0x12,
        Position03 = 0x13,
        Position04 = 0x14,
        Position05 = 0x15,
        Position06 = 0x16,
        Position07 = 0x17,
        Position08 = 0x18,
        Position09 = 0x19,
        Position10 = 0x1A,
        Position11 = 0x1B,
        Position12 = 0x1C,
        Position13 = 0x1D,
        Position14 = 0x1E,
        Position15 = 0x1F,
        Increase = 0x52,
        Decrease = 0x53
    }
}
