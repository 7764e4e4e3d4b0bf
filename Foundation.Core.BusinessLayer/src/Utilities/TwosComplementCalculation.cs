namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Reads values the hearing aid sends as unsigned fields holding a two's complement number.
    /// </summary>
    public class TwosComplementCalculation
    {
        /// <summary>
        /// Reads the lowest <paramref name="numberOfBits"/> bits of <paramref name="value"/> as a signed
        /// two's complement number: with 4 bits, 0..7 stay as they are and 8..15 become -8..-1.
        /// </summary>
        public int ConvertFromUnsignedTwosComplementToSignedDecimal(uint value, int numberOfBits)
        {
            var mask = (1u << numberOfBits) - 1;
            var field = value & mask;
            var signBit = 1u << (numberOfBits - 1);
            return (field & signBit) == 0 ? (int)field : (int)field - (1 << numberOfBits);
        }
    }
}
