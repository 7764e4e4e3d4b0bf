/*
 * Static helpers for logging, random 32-bit values, binary dumps, and turning separator-delimited
 * number text into flat, nested and doubly nested uint arrays. The nested parsers split on their
 * outer separator and hand each piece to the next level down. The innermost level is
 * GetValuesAsUint or GetValuesAsNullableUint, which strips square brackets and reads decimal or
 * 0x-prefixed hex entries. The two families differ only in how an unreadable entry comes out: as 0
 * or as null.
 */
using System;
using System.Text.RegularExpressions;
using Foundation.Core.BusinessLayer.Logger;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLe.Fapi.Ui.FreeStyle
{
    public class Utils
    {
        private const string hexPrefix = "0x";

        public static void Debug(string s)
        {
            Log.Message(s);
        }

        public static void Debug(Exception e)
        {
            Log.Exception(e);
        }

        public static string ByteArrayToString(byte[] bytes) {
            return BitConverter.ToString (bytes);
        }

		/// <summary>
		/// Random.Next(int) never exceeds int.MaxValue, so the result joins a 30-bit part shifted
		/// left by 2 with a 2-bit part to reach the full uint range; e.g. 5 and 3 give (5 &lt;&lt;
		/// 2) | 3 = 23.
		/// </summary>
		public static uint CreateRandomNumber()
		{
			Random rnd = new Random ();
			uint num1 = (uint) rnd.Next (1073741824); // this will make a random number between 0 and 1073741823
			uint num2 = (uint) rnd.Next (4); // this will a number between 0 and 3
			return (num1 << 2) | num2; // this will shift the 30 bits of the random number to left by 2 bits and then copy the 2 bits of the second random number 
		}

        /// <summary>
        /// Each complete 4-byte group is logged as one line with its highest-index byte first, so
        /// {1,0,0,0} prints as 00000000-00000000-00000000-00000001; bytes past the last multiple of
        /// 4 are not logged.
        /// </summary>
        public static void LogAsBin(byte[] buf)
        {
            for (int j = 0; j < buf.Length / 4; j++)
            {
                StringBuilder str = new StringBuilder();
                for (int i = 3; i >= 0; i--)
                {
                    int bufPos = (j * 4) + i;
                    str.Append(Convert.ToString(buf[bufPos], 2).PadLeft(8, '0'));
                    if (i > 0) str.Append('-');
                }

                Debug(str.ToString());
            }
        }

        public static uint[] GetValuesAsUint(string str, char sep = ',')
        {
			var strVal = new string[0];
			// Null or empty input yields an empty array rather than one zero entry.
			if (!string.IsNullOrEmpty(str))
			{
				// Brackets are removed wherever they appear, so "[1, 0x1F]" parses as 1 and 31.
				str = Regex.Replace(str, @"[\[\]]", string.Empty);
				strVal = str.Split(sep);
			}

			var res = new uint[strVal.Length];
            for (int i = 0; i < strVal.Length; i++)
            {
				var s = strVal[i].Trim();
				uint n = 0;
				if (s.StartsWith(hexPrefix, StringComparison.OrdinalIgnoreCase))
				{
					// TryParse sets n to 0 on failure, so bad or empty entries such as the middle
					// of "1,,2" become 0.
					uint.TryParse(s.Substring(hexPrefix.Length), System.Globalization.NumberStyles.HexNumber, null, out n);
				}
				else
				{
					uint.TryParse(s, out n);
				}
				res[i] = n;
            }

            return res;
        }

        public static IList<uint[]> GetVectorValuesAsUint(string str, char mainSep = ';', char secSep = ':')
        {
            // Each piece becomes one array; an empty string still splits into one empty piece and
            // so gives a list holding one empty array.
            var strVectors = str.Split(mainSep);
            var res = new List<uint[]>();

            foreach (var strVector in strVectors)
            {
                var vectorValues = GetValuesAsUint(strVector, secSep);
                res.Add(vectorValues);
            }

            return res;
        }

        public static IList<IList<uint[]>> GetMultiDimensionalVectorValuesAsUint(string str, char mainSep = ';',
            char secSep = ':', char triSep = ',')
        {
            // With the default separators, "1:2,3;4" becomes [[[1],[2,3]],[[4]]].
            var strVectors = str.Split(mainSep);
            var res = new List<IList<uint[]>>();

            foreach (var strVector in strVectors)
            {
                var vectorValues = GetVectorValuesAsUint(strVector, secSep, triSep);
                res.Add(vectorValues);
            }

            return res;
        }

		public static uint?[] GetValuesAsNullableUint(string str, char sep = ',')
		{
			var strVal = new string[0];
			if (!string.IsNullOrEmpty(str))
			{
				str = Regex.Replace(str, @"[\[\]]", string.Empty);
				strVal = str.Split(sep);
			}

			var res = new uint?[strVal.Length];
			for (int i = 0; i < strVal.Length; i++)
			{
				var s = strVal[i].Trim();
				uint n = 0;
				// v stays null unless parsing succeeds, so callers can tell a real 0 from a bad
				// entry; "1,,0x" gives [1, null, null].
				uint? v = null;
				if (s.StartsWith(hexPrefix, StringComparison.OrdinalIgnoreCase))
				{
					if (uint.TryParse(s.Substring(hexPrefix.Length), System.Globalization.NumberStyles.HexNumber, null, out n))
					{
						v = n;
					}
				}
				else if (uint.TryParse(s, out n))
				{
					v = n;
				}
				res[i] = v;
			}

			return res;
		}

		public static IList<uint?[]> GetVectorValuesAsNullableUint(string str, char mainSep = ';', char secSep = ':')
		{
			var strVectors = str.Split(mainSep);
			var res = new List<uint?[]>();

			foreach (var strVector in strVectors)
			{
				var vectorValues = GetValuesAsNullableUint(strVector, secSep);
				res.Add(vectorValues);
			}

			return res;
		}

		public static IList<IList<uint?[]>> GetMultiDimensionalVectorValuesAsNullableUint(string str, char mainSep = ';',
			char secSep = ':', char triSep = ',')
		{
			var strVectors = str.Split(mainSep);
			var res = new List<IList<uint?[]>>();

			foreach (var strVector in strVectors)
			{
				var vectorValues = GetVectorValuesAsNullableUint(strVector, secSep, triSep);
				res.Add(vectorValues);
			}

			return res;
		}

		public static bool CompareArrays(byte[] src, byte[] dst)
        {
            // True only when both arrays have the same length and equal bytes at each position.
            return src.SequenceEqual(dst);
        }

		public static string GetTimestamp(DateTime value)
		{
			// The fixed-width fields keep timestamps in sortable order; ffff adds ten-thousandths
			// of a second.
			return value.ToString("yyyyMMdd-HHmmss-ffff");
		}

		/// <summary>
		/// Count number of vector elements. E.g.: M[5] : 5[4] : 2 - returns 2
		/// </summary>
		/// <returns>number of vector elements</returns>
		/// <param name="s">S.</param>
		public static int GetNumberOfVectorElements(string s)
		{
			if (ShouldTreatAsVector (s))
			{
				var iSep = s.LastIndexOf (':');
				// The bound check rejects a trailing colon, which would leave nothing to parse.
				if (iSep >= 0 && iSep + 1 < s.Length) 
				{
					// last element after colon gives number of vector elements
					s = s.Substring (iSep + 1).Trim();
					try
					{
						return int.Parse (s);

					}
					catch (FormatException)
                    {
                        // empty string 
						Debug (s + " not a number");
					}
				}
			}
			// Reached when there is no colon, the colon is last, or the text after it is not a
			// number.
			return 0;
		}

		// restrict to 'string[n] : string'. 
		// NOTE: need to adjust this if describe other arrays
		private static bool ShouldTreatAsVector(string s)
		{
			// Any colon qualifies; the bracket form is not checked.
			return s.Contains (":");
		}

	}
}
