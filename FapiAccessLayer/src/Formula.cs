/*
 * Converts between raw bit patterns and numeric values for format strings such as "fix<16,15>".
 * Each public call parses the format into a fresh DecimalInfo: GetDecimalInfoBase picks the first
 * regex in the mapping that matches, whose action sets the type's flags and delegates, then
 * CreateDecimalInfo reads the two numbers and validates them. Reading runs through ConvertTo and
 * writing through ConvertFrom, which clamps each scaled part to the format's range via
 * SaturateDouble and reports clamping as text through a callback. Float formats reuse the
 * fixed-point converters on an N-bit mantissa of sub-format fix<N,N-1> or cfix<N,N-1>, with an
 * exponent field stored above it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;

namespace FapiAccessLayer
{
    /// <summary>
    /// Class to translate bit values with correspondent formulas
    /// </summary>
    public static class Formula
    {
        #region nested classes

        /// <summary>
        /// Keys are anchored at the start, so "fix" does not match "ufix" or "cfix" strings, but
        /// text after the closing bracket is not rejected. Actions set only flags and delegates;
        /// BitCount and DecimalCount are filled in afterwards by CreateDecimalInfo.
        /// </summary>
        private static readonly IDictionary<Regex, Action<DecimalInfo>> FormatTypeConfigureActionMapping = new Dictionary
            <Regex, Action<DecimalInfo>>
        {
            {
                new Regex("^ufix\\<(\\d+)\\,(\\d+)\\>"),
                d =>
                {
                    d.ToValue = ConvertTo.ToDouble;
                    d.ToBits = ConvertFrom.FromDouble;
                    d.ValidateInfo = Validate.ValidateDouble;
                    d.MinMaxBits= LinearMinMaxBits;
                }
            },
            {
                new Regex("^fix\\<(\\d+)\\,(\\d+)\\>"),
                d =>
                {
                    d.IsSigned = true;
                    d.ToValue = ConvertTo.ToDouble;
                    d.ToBits = ConvertFrom.FromDouble;
                    d.ValidateInfo = Validate.ValidateDouble;
                    d.MinMaxBits= LinearMinMaxBits;
                }
            },
            {
                new Regex("^cfix\\<(\\d+)\\,(\\d+)\\>"),
                d =>
                {
                    // Complex fixed formats hold two signed N-bit parts in 2N bits.
                    d.IsComplex=true;
                    d.IsSigned = true;
                    d.ToValue = ConvertTo.ToComplex;
                    d.ToBits = ConvertFrom.FromComplex;
                    d.ValidateInfo = Validate.ValidateComplex;
                    d.MinMaxBits= ComplexMinMaxBits;
                }
            },
            {
                new Regex("^rfloat\\<(\\d+)\\,(\\d+)\\>"),
                d =>
                {
                    // For float formats the second number is the width of the exponent field, not
                    // a count of fraction bits.
                    d.IsFloat=true;
                    d.IsSigned = true;
                    d.ToValue = ConvertTo.ToFloat;
                    d.ToBits = ConvertFrom.FromFloat;
                    d.ValidateInfo = Validate.ValidateFloat;
                    d.MinMaxBits= LinearFloatMinMaxBits;
                }
            },
            {
                new Regex("^cfloat\\<(\\d+)\\,(\\d+)\\>"),
                d =>
                {
                    d.IsFloat=true;
                    d.IsSigned = true;
                    d.IsComplex=true;
                    d.ToValue= ConvertTo.ToComplexFloat;
                    d.ToBits = ConvertFrom.FromComplexFloat;
                    d.ValidateInfo = Validate.ValidateComplexFloat;
                    d.MinMaxBits= ComplexFloatMinMaxBits;
                }
            },
        };

        #endregion

        #region public methods

        /// <summary>
        /// Converts the bit value to linear.
        /// </summary>
        /// <param name="bitValue">The bit value.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static double BitsToLinear(uint bitValue, string format)
        {
            // For cfix formats this keeps only the real part and drops the imaginary half.
            return BitsToComplex(bitValue, format).Real;
        }

        /// <summary>
        /// Converts the bit value to complex.
        /// </summary>
        /// <param name="bitValue">The bit value.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static Complex BitsToComplex(uint bitValue, string format)
        {
            // The format is parsed again on every call; nothing is cached.
            var decimalInfo = CreateDecimalInfo(format);
            return decimalInfo.ToValue(decimalInfo, bitValue);
        }

        /// <summary>
        /// Converts the linear value to bits.
        /// </summary>
        /// <param name="linearValue">The linear value.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static uint LinearToBits(double linearValue, string format)
        {
            // The double converts implicitly to a Complex with zero imaginary part, so linear
            // values share the complex path and its exception behaviour.
            return ComplexToBits(linearValue, format);
        }

        /// <summary>
        /// Converts the complex value to bits.
        /// </summary>
        /// <param name="complexValue">The complex value.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static uint ComplexToBits(Complex complexValue, string format)
        {
            string errorMessage;
            var bits= ComplexToBits(complexValue, format, out errorMessage);

            // Any reported message, including a clamping notice where bits were still produced,
            // becomes a FormulaException here; the out overload instead returns the clamped bits
            // together with the text.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                throw new FormulaException(errorMessage);
            }

            return bits;
        }

        /// <summary>
        /// Converts the complex value to bits.
        /// </summary>
        /// <param name="complexValue">The complex value.</param>
        /// <param name="format">The format.</param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static uint ComplexToBits(Complex complexValue, string format, out string errorMessage)
        {
            var lastErrorMessage = "";
            // Messages from every part and every retry are concatenated into one string;
            // converters may append an empty string when nothing went wrong.
            var bits = EvaluateBitsFunc(format, s => { lastErrorMessage += s; })(complexValue);

            errorMessage = lastErrorMessage;
            return (uint)bits;
        }

        /// <summary>
        /// Gets the range of the bit value defined by the format.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="minimum">The minimum.</param>
        /// <param name="maximum">The maximum.</param>
        public static void LinearRange(string format,out double minimum, out double maximum)
        {
            Complex minimumComplex, maximumComplex;
            GetRange(format, out minimumComplex, out maximumComplex);

            // Complex min and max repeat the same extreme in both halves, so the real part alone
            // gives the range.
            minimum = minimumComplex.Real;
            maximum = maximumComplex.Real;
        }

        private static void GetRange(string format, out Complex minimum, out Complex maximum)
        {
            var decimalInfo = CreateDecimalInfo(format);
            // Both patterns are decoded with the format's own ToValue, so the range comes out in
            // real units.
            var minMaxBits = decimalInfo.MinMaxBits(decimalInfo);

            maximum = decimalInfo.ToValue(decimalInfo, minMaxBits.Item2);
            minimum = decimalInfo.ToValue(decimalInfo, minMaxBits.Item1);
        }

        private static Tuple<ulong, ulong> LinearMinMaxBits(DecimalInfo decimalInfo)
        {
            if (!decimalInfo.IsSigned)
            {
                // Example ufix<8,0>: raw patterns 0 to (1<<8)-1 = 255.
                return new Tuple<ulong, ulong>(0, (1UL << decimalInfo.BitCount) - 1);
            }
            var msb = Mask.GetMsb(decimalInfo.BitCount);
            return new Tuple<ulong, ulong>(msb, msb - 1);
        }

        private static Tuple<ulong, ulong> LinearFloatMinMaxBits(DecimalInfo decimalInfo)
        {
            
            // Only the mantissa field is spanned; the exponent bits stay zero, so the scale 2^-0
            // leaves the mantissa's own extremes, which are the largest magnitudes the float
            // format holds.
            return LinearMinMaxBits(RealFloatSubFormat(decimalInfo));
        }
        private static Tuple<ulong, ulong> ComplexFloatMinMaxBits(DecimalInfo decimalInfo)
        {
            return ComplexMinMaxBits(RealFloatSubFormat(decimalInfo));
        }
        private static Tuple<ulong, ulong> ComplexMinMaxBits(DecimalInfo decimalInfo)
        {
            var minMaxBits= LinearMinMaxBits(decimalInfo);
            // A pattern m becomes m | m<<N, placing the same extreme in the real (upper) and
            // imaginary (lower) halves.
            return new Tuple<ulong, ulong>(minMaxBits.Item1 | minMaxBits.Item1 << decimalInfo.BitCount,
                                           minMaxBits.Item2 | minMaxBits.Item2 << decimalInfo.BitCount);
        }
        #endregion

        #region private methods

        private static double SaturateDouble(DecimalInfo decimalInfo, double value, Action<string> reportAction)
        {
            double minimum, maximum;
            // The format string is parsed again here; when called from float converters
            // decimalInfo is the fix<N,N-1> sub-format, so the mantissa range applies.
            LinearRange(decimalInfo.Format, out minimum, out maximum);

            if (value > maximum)
            {
                reportAction(string.Format("value {0} for {1} is greater then maximum {2}{3}", value, decimalInfo.Format, maximum, Environment.NewLine));
                // Clamps and reports instead of throwing, leaving it to the caller whether a
                // message is fatal.
                return maximum;
            }
            if (value < minimum)
            {
                reportAction(string.Format("value {0} for {1} is lower then minimum {2}{3}", value, decimalInfo.Format, minimum, Environment.NewLine));
                return minimum;
            }
            return value;

        }

        private static DecimalInfo FloatSubFormat(DecimalInfo decimalInfo, string type)
        {
            // Example: an rfloat<16,5> info yields "fix<16,15>", a mantissa with a sign bit and 15
            // fraction bits, from -1 up to just below 1.
            return CreateDecimalInfo(string.Format("{2}<{0},{1}>", decimalInfo.BitCount,decimalInfo.BitCount-1, type ));
        }
        private static DecimalInfo RealFloatSubFormat(DecimalInfo decimalInfo)
        {
            return FloatSubFormat(decimalInfo, "fix");
        }
        private static DecimalInfo ComplexFloatSubFormat(DecimalInfo decimalInfo)
        {
            return FloatSubFormat(decimalInfo, "cfix");
        }
        private static Func<Complex, ulong> EvaluateBitsFunc(string format, Action<string> reportErrorAction)
        {
            var decimalInfo = CreateDecimalInfo(format);

            // The info is parsed once and captured by the returned function.
            return (value) => decimalInfo.ToBits(decimalInfo, value, reportErrorAction);
        }

        private static DecimalInfo CreateDecimalInfo(string format)
        {
            var decimalInfo = GetDecimalInfoBase(format);
            var match        = decimalInfo.Regex.Match(format);
            if (!match.Success)
            {
                throw new FormulaException("wrong format " + format + ", no match");
            }

            int bitCount;
            // The regex demands digits, so TryParse fails only on numbers too large for int; the
            // field then stays 0 before ValidateInfo runs.
            decimalInfo.BitCount = Int32.TryParse(match.Groups[1].Value, out bitCount) ? bitCount : decimalInfo.BitCount;

            int decimalCount;
            decimalInfo.DecimalCount = Int32.TryParse(match.Groups[2].Value, out decimalCount) ? decimalCount : decimalInfo.DecimalCount;

            // ValidateInfo is the type-specific delegate chosen by the mapping action.
            if (!decimalInfo.ValidateInfo(decimalInfo))
            {
                throw new FormulaException("wrong format " + format + ", wrong bits");
            }
            return decimalInfo;
        }

        private static DecimalInfo GetDecimalInfoBase(string format)
        {
            try 
            {
                // First throws when no key matches; the catch turns that into a FormulaException
                // naming the format.
                var regexActionPair = FormatTypeConfigureActionMapping.First(pair => pair.Key.IsMatch(format));
                var decimalInfo = new DecimalInfo {Format = format, Regex = regexActionPair.Key};
                regexActionPair.Value(decimalInfo);
                return decimalInfo;
            }
            catch(Exception)
            {
                throw new FormulaException("wrong format " + format);   
            }
        }

        #endregion

        #region nested classes

        private static class ConvertTo
        {
            public static Complex ToDouble(DecimalInfo decimalInfo, ulong bitValue)
            {
                Validate.ValidateBits(decimalInfo, bitValue, Mask.GetMask(decimalInfo.BitCount));

                double value = bitValue;
                var msb = Mask.GetMsb(decimalInfo.BitCount);

                // Two's complement: with the sign bit set, subtracting twice the MSB gives the
                // negative value. Example fix<8,4> with msb 0x80: bits 0xF0 = 240, 240 - 256 =
                // -16, divided by 1<<4 = 16 gives -1.0.
                if (decimalInfo.IsSigned && ((bitValue & msb) > 0))
                {
                    value -= msb << 1;
                }

                if (decimalInfo.DecimalCount > 0)
                {
                    value /= 1L << decimalInfo.DecimalCount;
                }

                return value;
            }

            public static Complex ToComplex(DecimalInfo decimalInfo, ulong bitValue)
            {
                // Each half is decoded as a signed fix with the same widths.
                var subDecimalInfo = CreateDecimalInfo(string.Format("fix<{0},{1}>", decimalInfo.BitCount, decimalInfo.DecimalCount));
                var imgMask = Mask.GetMask(decimalInfo.BitCount);

                var dataRealPart = ToDouble(subDecimalInfo, (bitValue & imgMask));
                var dataImgPart = ToDouble(subDecimalInfo, (bitValue >> decimalInfo.BitCount & imgMask));

                // The upper N bits become the real part and the lower N bits the imaginary part,
                // the layout FromComplex writes.
                return new Complex(dataImgPart.Real, dataRealPart.Real);
            }

            public static Complex ToComplexFloat(DecimalInfo decimalInfo, ulong bitValue)
            {
                var subDecimalInfo = ComplexFloatSubFormat(decimalInfo);
                // The mantissa pair fills the low 2N bits; the exponent field of DecimalCount bits
                // sits directly above them.
                var storedBitCount = decimalInfo.BitCount + decimalInfo.BitCount;

                var floatComplexValue      = ToComplex(subDecimalInfo, bitValue & Mask.GetMask(storedBitCount));
                var floatDecimalCount      = (double)((bitValue >> storedBitCount) & Mask.GetMask(decimalInfo.DecimalCount));
                // Example: mantissa 0.8 with exponent field 3 gives 0.8 * 2^-3 = 0.1.
                var doubleComplexValue     = floatComplexValue * Math.Pow(2, -floatDecimalCount);

                return doubleComplexValue;
            }

            public static Complex ToFloat(DecimalInfo decimalInfo, ulong bitValue)
            {
                // Low N bits are the fix<N,N-1> mantissa, the next DecimalCount bits the exponent
                // e; the result is mantissa * 2^-e.
                var floatValue    = ToDouble(RealFloatSubFormat(decimalInfo), bitValue & Mask.GetMask(decimalInfo.BitCount));
                var floatDecimalCount      = (double)((bitValue >> decimalInfo.BitCount) & Mask.GetMask(decimalInfo.DecimalCount));
                floatValue                 = new Complex(floatValue.Real * Math.Pow(2, -floatDecimalCount), 0);
                return floatValue;
            }
        }

        private static class ConvertFrom
        {
            public static ulong FromDouble(DecimalInfo decimalInfo, Complex complexValue, Action<string> reportErrorAction)
            {
                var decimalMultiplier  = 1UL<<decimalInfo.DecimalCount;
                
                // Clamping comes before scaling so the result fits; Math.Round rounds midpoints to
                // even. Example fix<8,4>, 0.3: 0.3 * 16 = 4.8, rounded to 5.
                var longValue = (long)Math.Round(SaturateDouble(decimalInfo, complexValue.Real, reportErrorAction) * decimalMultiplier);
                
                var bitValue     = (ulong)longValue;

                if (decimalInfo.IsSigned)
                {
                    // A negative long has all upper bits set; masking keeps only the field, e.g.
                    // -16 in an 8-bit field becomes 0xF0.
                    bitValue = (ulong)longValue & Mask.GetMask(decimalInfo.BitCount);
                }

                Validate.ValidateBits(decimalInfo, complexValue, bitValue, Mask.GetMask(decimalInfo.BitCount));

                return bitValue;
            }

            public static ulong FromComplex(DecimalInfo decimalInfo, Complex complexValue, Action<string> reportErrorAction)
            {
                var subDecimalInfo = CreateDecimalInfo(string.Format("fix<{0},{1}>", decimalInfo.BitCount, decimalInfo.DecimalCount));

                // Each part is clamped on its own, so up to two messages can be reported.
                var realBitValue = FromDouble(subDecimalInfo, complexValue.Real, reportErrorAction);
                var imgBitValue = FromDouble(subDecimalInfo, complexValue.Imaginary, reportErrorAction);
                // Real part in the upper N bits, imaginary part in the lower N bits.
                var bitValue = realBitValue << decimalInfo.BitCount | imgBitValue;

                Validate.ValidateBits(decimalInfo, complexValue, bitValue, Mask.GetMask(decimalInfo.BitCount + decimalInfo.BitCount));

                return bitValue;
            }

            public static ulong FromFloat(DecimalInfo decimalInfo, Complex complexValue, Action<string> reportErrorAction)
            {
                var decimalCountMask = Mask.GetMask(decimalInfo.DecimalCount);
                var storedBitCount   = decimalInfo.BitCount;

                ulong bitValue;

                if (Math.Abs(complexValue.Real) < double.Epsilon)
                {
                    // Zero cannot be normalized, so it is stored as mantissa 0 with an all-ones
                    // exponent field.
                    bitValue = decimalCountMask << storedBitCount;
                }
                else
                {
                    var value           = complexValue.Real;
                    // Returns -1 when the magnitude is already 1 or more; otherwise value has been
                    // doubled to magnitude at least 1 and the count is the exponent to store.
                    var floatDecimalCount = FromFloat(decimalInfo, ref value);

                    var subDecimalInfo = RealFloatSubFormat(decimalInfo);

                    if (floatDecimalCount < 0)
                    {
                        // Magnitudes of 1 or more skip the exponent: FromDouble clamps them to the
                        // mantissa range and reports, and the exponent field stays zero.
                        return FromDouble(subDecimalInfo, value, reportErrorAction);
                    }
                    var lastErrorMessage = "";
                    Action<string> _reportErrorAction = (error) => { lastErrorMessage += error; };
                    // Each pass halves value and lowers the exponent by one, keeping value *
                    // 2^-exponent equal to the input; example 0.1 normalizes to 1.6 with count 3,
                    // so the first pass stores 0.8 with exponent 3. A pass repeats only when
                    // FromDouble reported clamping, as when rounding pushes the mantissa past its
                    // maximum, and stops after exponent 0.
                    do
                    {
                        lastErrorMessage = ""; 
                        value            = value / 2;
                        bitValue         = FromDouble(subDecimalInfo, value, _reportErrorAction)
                                         | (((ulong) floatDecimalCount) & decimalCountMask) << storedBitCount;
                        floatDecimalCount--;
                    } while (!string.IsNullOrEmpty(lastErrorMessage) && floatDecimalCount >= 0);

                    // Only the last pass's messages are forwarded, an empty string when that pass
                    // fit.
                    reportErrorAction(lastErrorMessage);
                }

                Validate.ValidateBits(decimalInfo, complexValue, bitValue, Mask.GetMask(decimalInfo.BitCount + decimalInfo.DecimalCount));

                return bitValue;
            }

            private static int FromFloat(DecimalInfo decimalInfo, ref double value)
            {
                var floatDecimalCount = -1;
                var decimalCountMask  = Mask.GetMask(decimalInfo.DecimalCount);

                // Doubling stops at the exponent field's largest value, so tiny inputs keep a
                // small mantissa rather than a larger exponent.
                while (Complex.Abs(value) < 1 && floatDecimalCount < (long)decimalCountMask)
                {
                    value         = value * 2;
                    floatDecimalCount++;
                }

                // An exact -1 is doubled once more so the first pass stores mantissa -1, the most
                // negative fix value, one exponent step higher; e.g. -0.5 becomes mantissa -1 with
                // exponent 1.
                if (Math.Abs(value - -1.0) < double.Epsilon)
                {
                    value       = value * 2;
                    floatDecimalCount++;
                }

                return floatDecimalCount;
            }

            public static ulong FromComplexFloat(DecimalInfo decimalInfo, Complex complexValue, Action<string> reportErrorAction)
            {
                var decimalCountMask = Mask.GetMask(decimalInfo.DecimalCount);
                var storedBitCount   = decimalInfo.BitCount*2;

                ulong bitValue;

                if (Math.Abs(complexValue.Real) < double.Epsilon && Math.Abs(complexValue.Imaginary) < double.Epsilon)
                {
                    // Both parts zero: mantissas 0 and an all-ones exponent field, as in the real
                    // case.
                    bitValue = decimalCountMask << storedBitCount;
                }
                else
                {
                    var realValue           = complexValue.Real;
                    var realFloatDecimalCount = FromFloat(decimalInfo, ref realValue);
                    var imgValue            = complexValue.Imaginary;
                    var imgFloatDecimalCount  = FromFloat(decimalInfo, ref imgValue);

                    var subDecimalInfo = RealFloatSubFormat(decimalInfo);

                    // Both parts share one exponent, the smaller count; if either magnitude is 1
                    // or more the value goes out as a plain cfix<N,N-1> with no exponent field.
                    var floatDecimalCount = Math.Min(realFloatDecimalCount, imgFloatDecimalCount);
                    if (floatDecimalCount < 0)
                    {
                        return FromComplex(subDecimalInfo, complexValue, reportErrorAction);
                    }
                    // Halves each part (its count - shared count) times so both carry the same
                    // power of two.
                    while (realFloatDecimalCount-- > floatDecimalCount)
                    {
                        realValue /= 2;
                    }
                    while (imgFloatDecimalCount-- > floatDecimalCount)
                    {
                        imgValue /= 2;
                    }
                    var lastErrorMessage = "";
                    Action<string> _reportErrorAction = (error) => { lastErrorMessage += error; };
                    do
                    {
                        lastErrorMessage = "";
                        realValue        = realValue / 2;
                        imgValue         = imgValue / 2;
                        var realBitValue = FromDouble(subDecimalInfo, realValue, _reportErrorAction);
                        var imgBitValue  = FromDouble(subDecimalInfo, imgValue, _reportErrorAction);
                        // Real mantissa in bits N to 2N-1, imaginary in the low N bits, exponent
                        // above bit 2N.
                        bitValue         = realBitValue << decimalInfo.BitCount
                                         | imgBitValue
                                         | (((ulong) floatDecimalCount) & decimalCountMask) << storedBitCount;
                        floatDecimalCount--;
                    } while (!string.IsNullOrEmpty(lastErrorMessage) && floatDecimalCount >= 0);

                    reportErrorAction(lastErrorMessage);
                }

                Validate.ValidateBits(decimalInfo, complexValue, bitValue, Mask.GetMask(decimalInfo.BitCount*2 + decimalInfo.DecimalCount));

                return bitValue;
            }
        }
        #endregion
    }
}
