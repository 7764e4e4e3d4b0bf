/*
 * Holds what the coders built on it share: a header length that starts at two 4-byte words, four
 * built-in schemes of four bit counts each, a bit-extraction helper and a validator for custom
 * schemes. A subclass constructor runs this one first, so HeaderLengthInBytes starts at 8, and
 * each successful ValidateScheme call on that instance grows it by 4.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Logger;

namespace FapiProtocol.Core.Internals.Accessory
{
    internal class CoderCommon
    {
        private const int HeaderLengthInWords = 2;
        private const int EncodedNumberOfBitsOfACustomScheme = 8;

        protected const int BytesPerPixel = 4;
        protected int HeaderLengthInBytes;

        public enum EncodingScheme : byte
        {
            EqualLsb = 0,
            Alpha = 1,
            BiasedR = 2,
            AvoidG = 3,
            Custom = 4
        }

        /// <summary>
        /// Each table gives four bit counts that add up to 8, the same total ValidateScheme demands
        /// of a custom scheme.
        /// </summary>
        private static readonly byte[] BiasedRed = { 2, 3, 1, 2 };
        private static readonly byte[] AvoidGreen = { 3, 3, 0, 2 };
        private static readonly byte[] Uniform = { 2, 2, 2, 2 };
        private static readonly byte[] Alpha = { 8, 0, 0, 0 };

        /// <summary>
        /// Custom has no entry here, so looking it up in this table throws KeyNotFoundException.
        /// </summary>
        protected static readonly Dictionary<EncodingScheme, byte[]> EncodingSchemeTable = new Dictionary<EncodingScheme, byte[]>
        {
            {EncodingScheme.EqualLsb, Uniform},
            {EncodingScheme.Alpha, Alpha},
            {EncodingScheme.BiasedR, BiasedRed},
            {EncodingScheme.AvoidG, AvoidGreen}
        };

        protected CoderCommon()
        {
            HeaderLengthInBytes = HeaderLengthInWords * 4;
        }

        /// <summary>
        /// Returns length bits of number starting at bit offset, counted from the least significant
        /// bit, with offset allowed from 0 to 8; for example 0b10110100 with length 3 and offset 2
        /// gives 0b101.
        /// </summary>
        protected static byte ExtractBits(byte number, int length, int offset)
        {
            if (offset < 0 || offset > EncodedNumberOfBitsOfACustomScheme)
            {
                throw new CodingException(ErrorCode.UnknownCodingScheme, "Coding scheme is invalid");
            }

            int shifted = number >> offset;
            return (byte) (((1 << length) - 1) & shifted);
        }

        protected void ValidateScheme(byte[] scheme)
        {
            // A null array or one with fewer than four entries fails before the sum is taken; the
            // sum uses byte arithmetic, so it wraps at 256.
            if (scheme == null || scheme.Length < 4 || scheme.Aggregate((byte temp, byte x) => (byte) (temp + x)) != EncodedNumberOfBitsOfACustomScheme)
            {
                throw new CodingException(ErrorCode.InvalidCustomScheme, "The specified coding scheme " + FormatScheme(scheme) + " is invalid");
            }

            // Every successful call adds 4 bytes to the header length, so calling it twice on one
            // instance adds 8.
            HeaderLengthInBytes += 4;
        }

        public static string FormatScheme(byte[] scheme)
        {
            if (scheme == null)
            {
                return "[]";
            }

            // Builds "[" plus each value followed by a comma, then replaces the trailing comma
            // with "]": {2,3,1,2} becomes "[2,3,1,2]".
            string str = scheme.Aggregate("[", (string current, byte field) => current + field.ToString() + ",");
            return str.Remove(str.Length - 1) + "]";
        }
    }
}
