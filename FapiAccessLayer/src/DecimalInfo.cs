/*
 * Holds one parsed format string: its two numbers and flags, the matched regex, and the converter,
 * validation and range delegates that Formula's mapping plugs in for the format type.
 */
using System.Numerics;
using System.Text.RegularExpressions;

namespace FapiAccessLayer
{
    internal class DecimalInfo
    {
        public string Format { get; set; }

        public int BitCount { get; set; }

        public int DecimalCount { get; set; }

        public bool IsSigned { get; set; }

        public bool IsComplex { get; set; }

        public bool IsFloat { get; set; }

        public Regex Regex { get; set; }

        public System.Func<DecimalInfo, ulong, Complex> ToValue { get; set; }

        public System.Func<DecimalInfo, Complex, System.Action<string>, ulong> ToBits { get; set; }

        public System.Func<DecimalInfo, bool> ValidateInfo { get; set; }

        /// <summary>
        /// Item1 is the bit pattern of the smallest value, Item2 of the largest.
        /// </summary>
        public System.Func<DecimalInfo, System.Tuple<ulong, ulong>> MinMaxBits { get; set; }
    }
}
