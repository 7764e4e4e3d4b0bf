/*
 * Static helpers for the prototype: logging to the motion-sensor log channel, naming and counting
 * BLE devices, formatting bytes and timestamps, and parsing separator-delimited text into unsigned
 * numbers. The parsers are layered. GetValuesAsUint and GetValuesAsNullableUint turn one flat list
 * into numbers. The vector parsers split on an outer separator and pass each piece to the flat
 * parser. The multi-dimensional parsers split once more and pass each piece to the vector parsers.
 * The class keeps no state apart from the hex prefix constant.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using BluetoothLe.Fapi.Ui.FAPICommandPrototype.Model;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype
{
    public class Utils
    {
		// STATIC
        public static void Debug(string s)
        {
            Log.Message(s, LogChannels.MotionSensorIsdk);
        }

        public static void Debug(Exception e)
        {
            Log.Exception(e,null, LogChannels.MotionSensorIsdk);
        }

        /// <summary>
        /// Falls back to the device Id when Name is null or empty, so callers always get printable
        /// text.
        /// </summary>
        public static string DeviceNameOrId(IDevice device)
        {
            var name = device.Name;
            return !string.IsNullOrEmpty(name) ? name : device.Id.ToString();
        }

        public static string ByteArrayToString(byte[] bytes)
        {
            // Produces hyphen-separated uppercase hex pairs, e.g. {0x0A, 0xFF} gives "0A-FF".
            return BitConverter.ToString(bytes);
        }

        const string hexPrefix = "0x";

        /// <summary>
        /// Builds a value covering the full uint range from two draws: Next(1073741824) supplies 30
        /// bits (0 to 2^30-1), the shift makes room for 2 more, and Next(4) fills them (0 to 3).
        /// </summary>
        public static uint CreateRandomNumber()
        {
            var random = new Random();
            var randomNumber = (uint)random.Next(1073741824);
            var rand = (uint)random.Next(4);
            randomNumber = (randomNumber << 2) | rand;

            return randomNumber;
        }

        /// <summary>
        /// Logs one line per 4-byte group, highest index first, so each line reads as a
        /// little-endian 32-bit word written most significant byte first. For example
        /// {0x01,0x02,0x03,0x04} logs "00000100-00000011-00000010-00000001". Bytes past the last
        /// full group of four are not logged.
        /// </summary>
        public static void LogAsBin(byte[] buf)
        {
            for (int i=0;i<buf.Length/4;i++)
            {
                var bits = new StringBuilder();

                for (int j= 3;j>=0;j--)
                {
                    int k = (i * 4) + j;
                    bits.Append(Convert.ToString(buf[k], 2).PadLeft(8, '0'));
                    if (j > 0)
                    {
                        bits.Append('-');
                    }

                }

                Utils.Debug(bits.ToString());
            }
           
        }

        /// <summary>
        /// Parses e.g. "[1, 0x1F, x]" into {1, 31, 0}. Brackets are stripped, each item is trimmed,
        /// and a case-insensitive "0x" prefix selects hex. An item that fails to parse, including
        /// an empty one, becomes 0. A null or empty string gives an empty array.
        /// </summary>
        public static uint[] GetValuesAsUint(string str, char sep = ',')
        {
            var strTmp = new string[] { };
            if (!string.IsNullOrEmpty(str))
            {
                str = Regex.Replace(str, @"[\[\]]", string.Empty);

                strTmp = str.Split(sep);
            }

            var reData = new uint[strTmp.Length];

            for (int i = 0; i < strTmp.Length; i++)
            {
                var s = strTmp[i].Trim();
                var d = 0U;

                // TryParse leaves d at 0 on failure, which is where the 0 for bad items comes
                // from.
                if (s.StartsWith(hexPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    uint.TryParse(s.Substring(hexPrefix.Length), System.Globalization.NumberStyles.HexNumber, null, out d);
                }
                else
                {
                    uint.TryParse(s, out d);
                }

                reData[i] = d;
            }

            return reData;
        }

        /// <summary>
        /// Splits on mainSep and parses each piece with secSep, e.g. "1:2;3" gives [{1,2},{3}].
        /// Unlike the flat parser, a null string is not handled here because Split is called on it
        /// directly.
        /// </summary>
        public static IList<uint[]> GetVectorValuesAsUint(string str, char mainSep = ';', char secSep = ':')
        {
            var strTmp = str.Split(mainSep);

            var reData = new List<uint[]>();

            foreach (var t in strTmp)
            {
                var reT = GetValuesAsUint(t, secSep);

                reData.Add(reT);
            }

            return reData;
        }

        /// <summary>
        /// Adds one more level: "1,2:3;4" gives [[{1,2},{3}],[{4}]]. The vector parser receives
        /// secSep as its outer separator and triSep as its element separator.
        /// </summary>
        public static List<IList<uint[]>> GetMultiDimensionalVectorValuesAsUint(string str, char mainSep = ';', char secSep = ':', char triSep = ',')
        {
            var strTmp = str.Split(mainSep);

            var reData = new List<IList<uint[]>>();

            foreach (var t in strTmp)
            {
                var reT = GetVectorValuesAsUint(t, secSep, triSep);

                reData.Add(reT);
            }

            return reData;
        }

        /// <summary>
        /// Same parsing as GetValuesAsUint, except that items which fail to parse become null
        /// instead of 0, so "1,,x" gives {1, null, null} and callers can tell a missing value from
        /// a real 0.
        /// </summary>
        public static uint?[] GetValuesAsNullableUint(string str, char sep = ',')
        {
            var strTmp = new string[] { };
            if (!string.IsNullOrEmpty(str))
            {
                str = Regex.Replace(str, @"[\[\]]", string.Empty);

                strTmp = str.Split(sep);
            }

            var reData = new uint?[strTmp.Length];

            for (int i = 0; i < strTmp.Length; i++)
            {
                var s = strTmp[i].Trim();
                var d = 0U;
                uint? val = null;

                if (s.StartsWith(hexPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    if (uint.TryParse(s.Substring(hexPrefix.Length), System.Globalization.NumberStyles.HexNumber, null, out d)) val = d;
                }
                else
                {
                    if (uint.TryParse(s, out d)) val = d;
                }

                reData[i] = val;
            }

            return reData;
        }

        public static IList<uint?[]> GetVectorValuesAsNullableUint(string str, char mainSep = ';', char secSep = ':')
        {
            var strTmp = str.Split(mainSep);

            var reData = new List<uint?[]>();

            foreach (var t in strTmp)
            {
                var reT = GetValuesAsNullableUint(t, secSep);

                reData.Add(reT);
            }

            return reData;
        }

        public static List<IList<uint?[]>> GetMultiDimensionalVectorValuesAsNullableUint(string str, char mainSep = ';', char secSep = ':', char triSep = ',')
        {
            var strTmp = str.Split(mainSep);

            var reData = new List<IList<uint?[]>>();

            foreach (var t in strTmp)
            {
                var reT = GetVectorValuesAsNullableUint(t, secSep, triSep);

                reData.Add(reT);
            }

            return reData;
        }

        /// <summary>
        /// Returns true only if both arrays have the same length and equal bytes in order.
        /// </summary>
        public static bool CompareArrays(byte[] src, byte[] dst)
        {
            return src.SequenceEqual<byte>(dst);
        }

        public static string GetTimestamp(DateTime value)
        {
            // Uses 24-hour time and four fractional-second digits (ten-thousandths).
            return value.ToString("yyyyMMdd-HHmmss-ffff");
        }

        /// <summary>
        /// Reads the count that follows the first colon, e.g. "vec:12" gives 12. The result is 0
        /// when there is no colon or nothing after it. Text after the colon that is not a number is
        /// logged and also gives 0.
        /// </summary>
        public static int GetNumberOfVectorElements(string s)
        {
            if (ShouldTreatAsVector(s))
            {
                var index = s.IndexOf(':');
                if (index >= 0 && index + 1 < s.Length)
                {
                    s = s.Substring(index + 1).Trim();
                    try
                    {
                        return Int32.Parse(s);
                    }
                    catch (FormatException)
                    {
                        Debug(s + " not a number");
                    }
                }
            }
            return 0;
        }

        private static bool ShouldTreatAsVector(string s)
        {
            return s.Contains(":");
        }

        public static int GetAmountOfDeviceInList(ObservableCollection<BLEDevice> list, IDevice device)
        {
            // Counts the list entries whose wrapped device has the same Id. A result of 0 means
            // the device is not in the list yet.
            return list.Where(x =>  x.Device.Id == device.Id).ToList().Count;
        }
    }
}
