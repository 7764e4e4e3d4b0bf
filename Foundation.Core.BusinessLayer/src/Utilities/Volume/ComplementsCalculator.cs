using Foundation.Core.BusinessLayer.Utilities;

namespace Foundation.Core.BusinessLayer.Utilities.Volume
{
    /// <summary>
    /// Signed values packed into bit fields of the hearing aid's characteristics.
    /// </summary>
    public static class ComplementsCalculator
    {
        /// <summary>
        /// Reads <paramref name="value"/> as a two's complement number of <paramref name="numberOfBits"/>
        /// bits, e.g. a 5-bit 0x1F gives -1.
        /// </summary>
        public static int GetTwosComplementValue(int value, int numberOfBits)
        {
            return new TwosComplementCalculation().ConvertFromUnsignedTwosComplementToSignedDecimal((uint)value, numberOfBits);
        }
    }
}
