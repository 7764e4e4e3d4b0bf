/*
 * Byte codes for CROS volume: sixteen absolute positions from 0xB0 to 0xBF, plus separate increase
 * (0x5C) and decrease (0x5D) codes.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum CrosVolume : byte
    {
        /// <summary>
        /// BasePosition shares Position00's value, so adding n to it yields position n; for
        /// example, 0xB0 plus 5 is 0xB5, Position05.
        /// </summary>
        BasePosition = 0xB0,
        Position00 = 0xB0,
        Position01 = 0xB1,
        Position02 = 0xB2,
        Position03 = 0xB3,
        Position04 = 0xB4,
        Position05 = 0xB5,
        Position06 = 0xB6,
        Position07 = 0xB7,
        Position08 = 0xB8,
        Position09 = 0xB9,
        Position10 = 0xBA,
        Position11 = 0xBB,
        Position12 = 0xBC,
        Position13 = 0xBD,
        Position14 = 0xBE,
        Position15 = 0xBF,
        Increase = 0x5C,
        Decrease = 0x5D
    }
}
