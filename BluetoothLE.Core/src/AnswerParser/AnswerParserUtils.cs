using System;
using System.Linq;
using System.Text;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.AnswerParser;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    /// <summary>
    /// Byte conversions shared by the answer parsers. Block fields count their bits from bit 0 of
    /// the first byte of the block (bit n is bit n % 8 of byte n / 8).
    /// </summary>
    public class AnswerParserUtils
    {
        /// <summary>
        /// Reads the bytes as one unsigned number, the first byte being the most significant.
        /// </summary>
        public int ByteArrayToInt(byte[] data)
        {
            if (data == null || data.Length == 0 || data.Length > 4)
            {
                throw new AnswerParserException($"ByteArrayToInt() cannot read {data?.Length ?? 0} bytes");
            }

            return data.Aggregate(0, (value, b) => (value << 8) | b);
        }

        public bool ByteArrayToBool(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                throw new AnswerParserException("ByteArrayToBool() got no data");
            }

            return data.Any(b => b != 0);
        }

        /// <summary>
        /// Reads the bytes as UTF-8 text up to the first zero byte.
        /// </summary>
        public string ByteArrayToString(byte[] data)
        {
            if (data == null)
            {
                throw new AnswerParserException("ByteArrayToString() got no data");
            }

            var length = Array.IndexOf(data, (byte)0);
            return Encoding.UTF8.GetString(data, 0, length < 0 ? data.Length : length);
        }

        /// <summary>
        /// The byte counted in steps of <paramref name="stepSize"/>.
        /// </summary>
        public double ConvertByteToDouble(byte value, int stepSize)
        {
            return value * (double)stepSize;
        }

        /// <summary>
        /// One half of a byte: the upper four bits when <paramref name="upperNibble"/>, else the lower four.
        /// </summary>
        public int Convert4BitsToInteger(byte value, bool upperNibble)
        {
            return upperNibble ? value >> 4 : value & 0x0F;
        }

        public double Convert4BitsToDouble(byte value, int numberOfBits, bool upperNibble)
        {
            var shifted = upperNibble ? value >> 4 : value;
            return shifted & ((1 << numberOfBits) - 1);
        }

        /// <summary>
        /// A 5-bit gain offset field read as two's complement: 16..31 become -16..-1.
        /// </summary>
        public int ConvertTwosComplementToUnsignedInteger(int value)
        {
            return new TwosComplementCalculation().ConvertFromUnsignedTwosComplementToSignedDecimal((uint)value, 5);
        }

        /// <summary>
        /// Copies the bytes of <paramref name="block"/> (its start index and length) out of the answer.
        /// </summary>
        public BaseBlock GetByteBlock(BaseBlock block, byte[] answerData)
        {
            if (answerData == null || block.StartIndex + block.Length > answerData.Length)
            {
                throw new AnswerParserException(
                    $"GetByteBlock() block {block.GetType().Name} ({block.StartIndex}+{block.Length}) lies outside the answer of {answerData?.Length ?? 0} bytes");
            }

            block.ByteArray = answerData.Skip(block.StartIndex).Take(block.Length).ToArray();
            return block;
        }

        public BlockInt GetBlockInt(BlockInt field, byte[] blockData)
        {
            field.Value = (int)ReadBits(blockData, field.StartIndex, field.Length);
            return field;
        }

        public BlockBool GetBlockBool(BlockBool field, byte[] blockData)
        {
            field.Value = ReadBits(blockData, field.StartIndex, field.Length) != 0;
            return field;
        }

        private static long ReadBits(byte[] data, int startBit, int length)
        {
            if (data == null || (startBit + length + 7) / 8 > data.Length)
            {
                throw new AnswerParserException($"Bits {startBit}..{startBit + length - 1} lie outside the block of {data?.Length ?? 0} bytes");
            }

            long value = 0;
            for (var i = 0; i < length; i++)
            {
                var bit = startBit + i;
                if ((data[bit / 8] & (1 << (bit % 8))) != 0)
                {
                    value |= 1L << i;
                }
            }

            return value;
        }
    }
}
