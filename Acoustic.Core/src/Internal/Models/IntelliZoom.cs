/*
 * Byte codes for zoom: eleven positions from 0x70 to 0x7A, plus increase (0x60) and decrease
 * (0x61).
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum IntelliZoom : byte
    {
        /// <summary>
        /// Position n is BasePosition plus n; for example, Position10 is 0x7A.
        /// </summary>
        BasePosition = 0x70,
        Position00 = 0x70,
        Position01 = 0x71,
        Position02 = 0x72,
        Position03 = 0x73,
        Position04 = 0x74,
        Position05 = 0x75,
        Position06 = 0x76,
        Position07 = 0x77,
        Position08 = 0x78,
        Position09 = 0x79,
        Position10 = 0x7A,
        Increase = 0x60,
        Decrease = 0x61
    }
}
