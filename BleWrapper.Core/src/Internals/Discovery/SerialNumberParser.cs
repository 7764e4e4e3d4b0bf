/*
 * Converts serial-number bytes to text. FromAdvertisingInfo unpacks an 8-byte value into up to
 * eight 6-bit codes mapped through a 37-character table. FromCharacteristic decodes all bytes as
 * UTF-8. Null or wrongly sized input logs a warning and yields an empty string.
 */
using Foundation.Core.BusinessLayer.Logger;
using System;
using System.Text;
using BleWrapper.Core.Internals.Contracts;

namespace BleWrapper.Core.Internals.Discovery
{
    public class SerialNumberParser : ISerialNumberParser
    {
        private const int NumberOfBitsPerLetter = 6;
        private const int NumberOfLetters = 8;
        private static readonly char[] SerialNumberLookUp = 
            { '0', '1', '2', '3',
              '4', '5', '6', '7',
              '8', '9','A', 'B',
              'C', 'D', 'E', 'F',
              'G','H', 'I', 'J',
              'K', 'L', 'M', 'N',
              'O','P', 'Q', 'R',
              'S', 'T', 'U', 'V',
              'W','X', 'Y', 'Z' ,
              ' '};

        public string FromAdvertisingInfo(byte[] data, Guid id)
        {
            if (data == null)
            {
                Log.Warning("Data is empty.", Options.ToHeader(id));
                return string.Empty;
            }
            if (data.Length != 8)
            {
                Log.Warning($"Data is invalid. Length = {data.Length}", Options.ToHeader(id));
                return string.Empty;
            }

            var b1 = BitConverter.ToInt64(data, 0);
            // BitConverter reads the bytes in the machine's byte order. Starting at 60 and
            // subtracting 6 before each shift gives shifts 54, 48, down to 12, so the letters come
            // from bits 59 to 12. The top 4 bits and the low 12 are ignored.
            var numberOfBitsLeft = 60;
            var builder = new StringBuilder();

            for (var i = 0; i < NumberOfLetters; i++)
            {
                numberOfBitsLeft -= NumberOfBitsPerLetter;
                // Here >> binds tighter than &, so each code is (b1 >> shift) & 63, a value from 0
                // to 63.
                builder.Append(GetLetter(b1 >> numberOfBitsLeft & 0b111111));
            }

            return builder.ToString();
        }

        private static string GetLetter(long position)
        {
            try
            {
                // Codes 37 to 63 fall outside the table. The resulting exception yields an empty
                // string, so the serial number can be shorter than eight characters.
                return SerialNumberLookUp[position].ToString();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        public string FromCharacteristic(byte[] data, Guid id)
        {
            if (data == null)
            {
                Log.Warning("Data is empty.", Options.ToHeader(id));
                return string.Empty;
            }
            if (data.Length == 0)
            {
                Log.Warning($"Data is invalid. Length = {data.Length}", Options.ToHeader(id));
                return string.Empty;
            }

            return Encoding.UTF8.GetString(data, 0, data.Length);
        }
    }
}
