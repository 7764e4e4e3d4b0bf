/*
 * Converts between raw uint values and doubles by passing a stored format description to Formula.
 * The private methods turn a FormulaException into a failed Result that carries the value and the
 * message. The public methods unwrap that Result, so a failure surfaces as a ResultException.
 */
namespace FapiAccessLayer
{
    public class NumberParameter
    {
        /// <summary>
        /// This is the only state, so Equals and GetHashCode depend on it alone.
        /// </summary>
        private readonly string _numberFormat;

        public NumberParameter(string description)
        {
            _numberFormat = description;
        }

        public double ConvertRawValueToDouble(uint rawValue)
        {
            return RawToDoubleValue(rawValue).EnsureSuccessfulResult();
        }

        public uint ConvertDoubleToRawValue(double value)
        {
            return DoubleToRawValue(value).EnsureSuccessfulResult();
        }

        private Result<double> RawToDoubleValue(uint rawValue)
        {
            try
            {
                // The double returned here becomes a successful Result through Result's implicit
                // conversion.
                return Formula.BitsToLinear(rawValue, _numberFormat);
            }
            catch (FormulaException e)
            {
                return Result<double>.Fail($"Raw value {rawValue} could not be converted: {e.Message}");
            }
        }

        private Result<uint> DoubleToRawValue(double value)
        {
            try
            {
                return Formula.LinearToBits(value, _numberFormat);
            }
            catch (FormulaException e)
            {
                return Result<uint>.Fail($"Value {value} could not be converted to raw representation: {e.Message}");
            }
        }

        public override bool Equals(object obj)
        {
            var other = obj as NumberParameter;
            return other != null && string.Equals(other._numberFormat, _numberFormat);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 19;
                // A null format and an empty format both hash to 0. Any other format hashes to 19
                // * 23 plus the string's hash, computed in unchecked arithmetic.
                if (string.IsNullOrEmpty(_numberFormat))
                {
                    return 0;
                }
                hash = hash * 23 + _numberFormat.GetHashCode();
                return hash;
            }
        }
    }
}
