/*
 * Builds ulong bit masks: for bitCount 4, GetMask gives 0xF and GetMsb gives 0x8.
 */
namespace FapiAccessLayer
{
    static class Mask
    {
        internal static ulong GetMask(int bitCount)
        {
            return (1UL << (bitCount)) - 1;
        }

        internal static ulong GetMsb(int bitCount)
        {
            return 1UL << (bitCount - 1);
        }
    }
}
