/*
 * Three consecutive byte codes, 0xD6 to 0xD8, for off, boost and relax.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum BabyBoomerBoostButton : byte
    {
        Off = 0xD6,
        Boost = 0xD7,
        Relax = 0xD8
    }
}
