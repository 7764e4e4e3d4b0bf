/*
 * Provides the bit-level steps behind control tones. It reads bits most significant first,
 * interleaves four data bits with four CRC bits in two orders, and computes an 8-bit CRC of a data
 * byte.
 */
namespace Acoustic.Core.Internal
{
    internal class Utilities
    {
        /// <summary>
        /// Any value other than 1, including 2 or 255, maps to 1, so only 0 and 1 invert cleanly.
        /// </summary>
        public byte InvertByteValue(byte input)
        {
            return input == 1 ? (byte)0 : (byte)1;
        }

        public byte GetBitByIndex(byte data, int index)
        {
            if (index > 7 || index < 0)
            {
                return 0;
            }

            // Index 0 is the most significant bit. For data 0x40 and index 1, the mask 128 >> 1 =
            // 64 keeps bit 6, and shifting right by 6 gives 1; the shift binds tighter than &.
            return (byte)((data & 128 >> index) >> 7 - index);
        }

        public byte[] ConstructDataAForControlTone(byte data, byte crc, int bitOffset )
        {
            // Reads bits offset to offset+3, data before CRC in each pair: d[o], c[o], d[o+1],
            // c[o+1], and so on. Positions past 7 read as 0.
            return new[] { GetBitByIndex(data, bitOffset), GetBitByIndex(crc, bitOffset++), GetBitByIndex(data, bitOffset), GetBitByIndex(crc, bitOffset++),
                            GetBitByIndex(data, bitOffset), GetBitByIndex(crc, bitOffset++), GetBitByIndex(data, bitOffset), GetBitByIndex(crc, bitOffset) };
        }

        public byte[] ConstructDataBForControlTone(byte data, byte crc, int bitOffset)
        {
            // Same positions as the A stream, but each pair puts the CRC bit first.
            return new[] { GetBitByIndex(crc, bitOffset), GetBitByIndex(data, bitOffset++), GetBitByIndex(crc, bitOffset), GetBitByIndex(data, bitOffset++),
                            GetBitByIndex(crc, bitOffset), GetBitByIndex(data, bitOffset++), GetBitByIndex(crc, bitOffset), GetBitByIndex(data, bitOffset) };
        }

        public byte CalculateCrc8(byte data)
        {
            byte crc = 0;

            for (var i = 8; i > 0; i--)
            {
                // Feeds the data bits in, most significant first. Whenever the CRC's top bit
                // differs from the incoming bit, it shifts and XORs the polynomial 0x07; the byte
                // cast drops the bit shifted out. Data 1 leaves the CRC at 0 until the last bit,
                // which gives 7.
                crc = ((crc & 128) >> 7 ^ (data & 1 << i - 1) >> i - 1) != 0 ? (byte)(crc << 1 ^ 7) : (byte)(crc << 1);
            }

            return crc;
        }
    }
}
