/*
 * Checks decimal format descriptions and throws FormulaException when a bit value exceeds its
 * mask.
 */
namespace FapiAccessLayer
{
    using System.Numerics;

    internal static class Validate
    {
        internal static bool ValidateDouble(DecimalInfo decimalInfo)
        {
            // Bits must exceed decimals, or equal them for an unsigned format: 8 bits with 8
            // decimals passes only when unsigned, and 9 bits with 8 passes either way.
            return decimalInfo.BitCount > decimalInfo.DecimalCount ||
                   (!decimalInfo.IsSigned && decimalInfo.BitCount == decimalInfo.DecimalCount);
        }

        internal static bool ValidateFloat(DecimalInfo decimalInfo)
        {
            // Float formats need at least one decimal.
            return decimalInfo.DecimalCount >= 1;
        }

        internal static bool ValidateComplexFloat(DecimalInfo decimalInfo)
        {
            return decimalInfo.DecimalCount >= 1;
        }

        internal static bool ValidateComplex(DecimalInfo decimalInfo)
        {
            return decimalInfo.BitCount > decimalInfo.DecimalCount;
        }

        internal static void ValidateBits(DecimalInfo decimalInfo, ulong bitValue, ulong mask)
        {
            // e.g. mask 255 accepts 255 and rejects 256.
            if (bitValue > mask)
            {
                throw new FormulaException($"bit value {bitValue} is too large (maximum {mask}), format: {decimalInfo.Format}");
            }
        }

        internal static void ValidateBits(DecimalInfo decimalInfo, Complex complexValue, ulong bitValue, ulong mask)
        {
            // Same check as above, with the complex value added to the message.
            if (bitValue > mask)
            {
                throw new FormulaException($"bit value {bitValue} is too large (maximum {mask}), format: {decimalInfo.Format}, value: {complexValue}");
            }
        }
    }
}
