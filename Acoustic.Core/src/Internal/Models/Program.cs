/*
 * Six program positions from 0x40 to 0x45, where Position n is BasePosition plus n, plus step
 * codes 0x56 and 0x57.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum Program : byte
    {
        BasePosition = 0x40,
        Position00 = 0x40,
        Position01 = 0x41,
        Position02 = 0x42,
        Position03 = 0x43,
        Position04 = 0x44,
        Position05 = 0x45,
        Increase = 0x56,
        Decrease = 0x57
    }
}
