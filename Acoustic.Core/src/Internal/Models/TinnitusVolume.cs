/*
 * Byte codes for tinnitus volume: sixteen positions from 0x30 to 0x3F, plus increase (0x58) and
 * decrease (0x59).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum TinnitusVolume : byte
    {
        /// <summary>
        /// BasePosition shares Position00's value, so position n is 0x30 plus n; for example,
        /// Position10 is 0x3A.
        /// </summary>
        BasePosition = 0x30,
        Position00 = 0x30,
        Position01 = 0x31,
        Position02 = 0x32,
        Position03 = 0x33,
        Position04 = 0x34,
        Position05 = 0x35,
        Position06 = 0x36,
        Position07 = 0x37,
        Position08 = 0x38,
        Position09 = 0x39,
        Position10 = 0x3A,
        Position11 = 0x3B,
        Position12 = 0x3C,
        Position13 = 0x3D,
        Position14 = 0x3E,
        Position15 = 0x3F,
        Increase = 0x58,
        Decrease = 0x59
    }
}
