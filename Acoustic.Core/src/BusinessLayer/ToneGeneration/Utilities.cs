namespace Acoustic.Core.BusinessLayer.ToneGeneration
{
    /// <summary>
    /// utilities used in Tonegeneration
    /// </summary>
    public class Utilities
    {
        /// <summary>
        ///  To invert the binary value
        /// </summary>
        /// <param name="input"> value to be inverted</param>
        /// <returns> Inverted or orignal value</returns>
        public byte InvertByteValue(byte input)
        {
            // Any value other than 1, including 0 and 2, maps to 1.
            return input == 1 ? (byte)0 : (byte)1;
        }

        /// <summary>
        /// To get the BIT by index specified
        /// </summary>
        /// <param name="data">Byte to be checked</param>
        /// <param name="index">Which bit from MSB</param>
        /// <returns>bit value</returns>
        public byte GetBitByIndex(byte data, int index)
        {
            // Index 0 is the MSB. Indexes outside 0-7 give 0 instead of throwing.
            return index > 7 || index < 0 ? (byte)0 : (byte)((data & (0x80 >> index)) >> (7 - index));
        }

        /// <summary>
        /// To construct bit data array of length 8 required for encoding
        /// </summary>
        /// <param name="data">Command to be transmitted</param>
        /// <param name="crc">CRC calculated</param>
        /// <param name="bitOffset">Starting Bit</param>
        /// <returns>Data array</returns>
        public byte[] ConstructDataAForControlTone(byte data, byte crc, int bitOffset)
        {
            // Interleaves data/crc pairs. The post-increment advances the bit only after each crc
            // read, so each pair shares one bit index.
            return new[] 
                           { 
                                this.GetBitByIndex(data, bitOffset), 
                                this.GetBitByIndex(crc, bitOffset++),
                                this.GetBitByIndex(data, bitOffset), 
                                this.GetBitByIndex(crc, bitOffset++),
                                this.GetBitByIndex(data, bitOffset), 
                                this.GetBitByIndex(crc, bitOffset++),
                                this.GetBitByIndex(data, bitOffset), 
                                this.GetBitByIndex(crc, bitOffset) 
                           };
        }

        /// <summary>
        /// To construct bit data array of length 8 required for encoding
        /// </summary>
        /// <param name="data">Command to be transmitted</param>
        /// <param name="crc">CRC calculated</param>
        /// <param name="bitOffset">Starting Bit</param>
        /// <returns>Data array</returns>
        public byte[] ConstructDataBForControlTone(byte data, byte crc, int bitOffset)
        {
            // Same pairing as A, but crc comes before data in each pair.
            return new[] 
                           { 
                                this.GetBitByIndex(crc, bitOffset), 
                                this.GetBitByIndex(data, bitOffset++),
                                this.GetBitByIndex(crc, bitOffset), 
                                this.GetBitByIndex(data, bitOffset++),
                                this.GetBitByIndex(crc, bitOffset), 
                                this.GetBitByIndex(data, bitOffset++),
                                this.GetBitByIndex(crc, bitOffset), 
                                this.GetBitByIndex(data, bitOffset) 
                           };
        }

        /// <summary>
        /// CRC-8-CCITT
        /// Name   = "CRC-8-CCITT";
        /// Width  = 8;
        /// Poly   = 0x07;
        /// Init   = 0x00;
        /// RefIn  = false;
        /// RefOut = false;
        /// XorOut = 0x00;
        /// Check  = 0xF4;
        /// </summary>
        /// <param name="data">Command to be calculated for crc</param>
        /// <returns>CRC bits</returns>
        public byte CalculateCrc8(byte data)
        {
            var calcCrc = (byte)0;
            const int GeneratorPolynomial = 0x07;
            for (var i = 8; i > 0; i--)
            {
                // MSB-first, bit by bit: if the top CRC bit differs from the next data bit, shift
                // and XOR 0x07, otherwise just shift.
                calcCrc = ((((calcCrc & 0x80) >> 7) ^ ((data & (1 << (i - 1))) >> (i - 1))) == 1)
                              ? (byte)((calcCrc << 1) ^ GeneratorPolynomial)
                              : (byte)(calcCrc << 1);
            }

            return calcCrc;
        }
    }
}
