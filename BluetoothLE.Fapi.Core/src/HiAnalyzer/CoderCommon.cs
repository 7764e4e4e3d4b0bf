/*
 * Provides shared parts for a bit-packing coder: bit counts for each predefined EncodingScheme,
 * the header size, and helpers that extract bits from a byte, check a caller-supplied scheme and
 * format a scheme as text. Only derived classes can construct it, and failures surface as
 * CodingException with an ErrorCode.
 */
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiAnalyzer
{
    public class CoderCommon
    {
        #region Encoding scheme specification

        /// <summary>
        /// The four bit counts in each array add up to 8, the total ValidateScheme requires of a
        /// custom scheme.
        /// </summary>
        private static readonly byte[] BiasedRed = { 2, 3, 1, 2 },
                                       AvoidGreen = { 3, 3, 0, 2 },
                                       Uniform = { 2, 2, 2, 2 },
                                       Alpha = { 8, 0, 0, 0 };

        protected static readonly Dictionary<EncodingScheme, byte[]> EncodingSchemeTable =
            new Dictionary<EncodingScheme, byte[]>
            {
                {EncodingScheme.EqualLsb, Uniform},
                {EncodingScheme.Alpha, Alpha},
                {EncodingScheme.BiasedR, BiasedRed},
                {EncodingScheme.AvoidG, AvoidGreen}
            };

        #endregion Encoding scheme specification

        public enum EncodingScheme : byte
        {
            EqualLsb = 0,
            Alpha = 1,
            BiasedR = 2,
            AvoidG = 3,
            Custom = 4
        }

        public enum ErrorCode
        {
            InvalidEncodedFileFormat = 0,
            UnknownCodingScheme = 1,
            InputImageTooSmall = 2,
            InvalidMessageLength = 3,
            NonExistentInputFile = 4,
            InvalidCustomScheme = 5
        }

        private const int _headerLengthInWords = 2;

        private const int _encodedNumberOfBitsOfACustomScheme = 8;

        protected const int BytesPerPixel = 4;

        protected int HeaderLengthInBytes;

        protected CoderCommon()
        {
            // Two 4-byte words give a starting header of 8 bytes.
            HeaderLengthInBytes = 4*_headerLengthInWords;
        }

        protected static byte ExtractBits(byte number, int length, int offset)
        {
            // Example: number 182 (10110110) with length 3 and offset 2 gives 182 >> 2 = 45, mask
            // 7, result 5.
            if (offset < 0 || offset > 8)
            {
                throw new CodingException(ErrorCode.UnknownCodingScheme, "Coding scheme is invalid");
            }

            var shifted = number >> offset;
            var extractor = (1 << length) - 1;
            return (byte) (extractor & shifted);
        }

        protected void ValidateScheme(byte[] scheme)
        {
            // Each partial sum is cast to byte, so the total is taken modulo 256, and entries past
            // the fourth also count.
            if (scheme == null || scheme.Length < 4 || scheme.Aggregate((byte temp, byte x) => (byte) (temp + x)) != _encodedNumberOfBitsOfACustomScheme)
            {
                throw new CodingException(ErrorCode.InvalidCustomScheme,
                    "The specified coding scheme "+FormatScheme(scheme)+" is invalid");
            }

            // Every accepted call adds 4 bytes, so one call yields a 12-byte header and repeated
            // calls keep growing it.
            HeaderLengthInBytes += _encodedNumberOfBitsOfACustomScheme/2;
        }

        public static string FormatScheme(byte[] scheme)
        {
            if (scheme == null || scheme.Length == 0)
            {
                return "[]";
            }

            // For {2,3,1,2} the fold gives "[2,3,1,2," and the trailing comma is then replaced by
            // "]".
            var formatted = (scheme.Aggregate("[", (current, field) => current + field + ","));
            return formatted.Remove(formatted.Length - 1) + "]";
        }
    }
}
