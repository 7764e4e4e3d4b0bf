/*
 * Holds helpers used around the hearing-aid code. HearingSystemUtils sorts two hearing aids into
 * left and right slots by their reported side, and it finds a partner in a list by matching ids.
 * MyResult carries a result code and data for each side. Options holds fixed timeouts, the
 * manufacturer data, a bonding service GUID and a six-byte random id made for each instance.
 * ConversionUtilities turns received byte arrays into strings, integers and a Version, parsing
 * ASCII digits between '.' separators for the Version.
 */
using BleWrapper.Core.Exceptions;
using BleWrapper.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BleWrapper.Core
{
    public static class HearingSystemUtils
    {
        /// <summary>
        /// Each argument is placed only by its DeviceInformation.Side, and one whose side is
        /// neither Left nor Right is dropped. Either argument may be null. If both report the same
        /// side, hi2 replaces hi1 and the other slot stays null.
        /// </summary>
        public static HearingSystem CreateHearingSystem(HearingAid hi1, HearingAid hi2)
        {
            HearingAid leftHa = null;
            HearingAid rightHa = null;
            if (hi1 != null)
            {
                if (hi1.DeviceInformation.Side == Side.Left) leftHa = hi1;
                else if (hi1?.DeviceInformation.Side == Side.Right) rightHa = hi1;
            }

            if (hi2 != null)
            {
                if (hi2.DeviceInformation.Side == Side.Left) leftHa = hi2;
                else if (hi2?.DeviceInformation.Side == Side.Right) rightHa = hi2;
            }

            return new HearingSystem(leftHa, rightHa);
        }

        /// <summary>
        /// Returns the first list entry whose HiId equals the given aid's PartnerId, skipping null
        /// entries; a null hearingAid or no match gives null.
        /// </summary>
        public static HearingAid FindPartner(HearingAid hearingAid, List<HearingAid> l)
        {
            if (hearingAid != null)
            {
                foreach (var hearingInstrument in l)
                {
                    var noNull = hearingInstrument != null;
                    if (noNull && hearingAid.DeviceInformation.PartnerId == hearingInstrument.DeviceInformation.HiId)
                    {
                        return hearingInstrument;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Holds a result for both sides; codes and data for each side are set together in the
    /// constructor and cannot change afterwards.
    /// </summary>
    public sealed class MyResult
    {
        public MyResultCode LeftResultCode { get; }
        public MyResultCode RightResultCode { get; }
        public byte[] LeftResultData { get; }
        public byte[] RightResultData { get; } 

        public MyResult(MyResultCode leftResultCode, MyResultCode rightResultCode, byte[] leftResultData, byte[] rightResultData)
        {
            LeftResultCode = leftResultCode;
            RightResultCode = rightResultCode;
            LeftResultData = leftResultData;
            RightResultData = rightResultData;
        }
    }

    public class Options
    {
        /// <summary>
        /// This is the only public, settable option; the others are fixed when the instance is
        /// created.
        /// </summary>
        public int RssiThreshold { get; set; } = -200;

        // in milliseconds
        protected internal int ConnectionTimeout { get; } = 30000;
        protected internal int DisconnectionTimeout { get; } = 3000;
        protected internal int ServiceDiscoveryTimeout { get; } = 15000;
        protected internal int WriteTimeout { get; } = 2000;
        protected internal int ReadingTimeout { get; } = 2000;
        protected internal int ScanningTimeout { get; } = 60000;
        protected internal byte[] ManufacturerData { get; } = { 0x95, 0x02 };

        /// <summary>
        /// CreateRandomId runs when each Options instance is created, so every instance starts with
        /// its own independently drawn id until SetRandomId replaces it.
        /// </summary>
        protected internal byte[] RandomId { get; private set; } = CreateRandomId();

        protected internal Guid BondingServiceGuid { get; } = Guid.Parse("0A23AE62-C4C2-43D1-87B1-E8C83839A063");

        /// <summary>
        /// Any length other than six is rejected with RandomIdWrongLengthException before RandomId
        /// changes; an accepted array is stored as given, not copied.
        /// </summary>
        protected internal void SetRandomId(byte[] randomId)
        {
            if (randomId.Length != 6)
            {
                throw new RandomIdWrongLengthException();
            }

            RandomId = randomId;
            Print($"Random ID was set to {BitConverter.ToString(randomId)}.");
        }

        private static byte[] CreateRandomId()
        {
            var bytes = new byte[6];
            // NextBytes fills all six bytes from this new Random instance.
            var rand = new Random();
            rand.NextBytes(bytes);
            Print($"Randomly created Id is {BitConverter.ToString(bytes)}.");
            return bytes;
        }

        private static void Print(string text)
        {
        }
    }

    internal class ConversionUtilities
    {
        protected internal static string ToAsciiString(byte[] data)
        {
            // Decodes as UTF-8, which matches ASCII for bytes below 0x80.
            return Encoding.UTF8.GetString(data, 0, data.Length);
        }

        protected internal static string ToHexString(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }

        /// <summary>
        /// Reads the bytes as one big-endian hex number, for example {0x01, 0x2C} becomes "012C"
        /// and then 300. Four bytes with the top bit set come out negative, and more than four
        /// bytes make Convert throw OverflowException.
        /// </summary>
        protected internal static int ToDecimal(byte[] data)
        {
            var hex = ToHexString(data);
            return Convert.ToInt32(hex, 16);
        }

        protected internal static int ToInt(string asciiString)
        {
            return int.Parse(asciiString);
        }

        /// <summary>
        /// Gives the same big-endian value as ToDecimal by way of a binary string, for example
        /// {0x01, 0x2C} gives "0000000100101100", which is 300 in base 2.
        /// </summary>
        protected internal static int ToInt(byte[] data)
        {
            var b = ToBinaryString(data);
            return Convert.ToInt32(b.Substring(0, b.Length), 2);
        }

        public static string ToBinaryString(byte[] array)
        {
            // Each byte becomes exactly eight characters, so the string is eight times as long as
            // the array.
            return array.Aggregate(string.Empty, (current, byteValue) => current + Convert.ToString(byteValue, 2).PadLeft(8, '0'));
        }

        /// <summary>
        /// Splits the bytes at '.' (0x2e) and parses each segment as ASCII decimal digits into
        /// major, minor, patch and build, in that order. For example "1.2.3" gives 1.2.3.0. Missing
        /// parts stay 0, segments past the fourth are ignored, and an empty array gives 0.0.0.0. An
        /// empty segment, as in "1..2", makes int.Parse throw FormatException.
        /// </summary>
        public static Version ToVersion(byte[] versionAsBytes)
        {
            var major = 0;
            var minor = 0;
            var patch = 0;
            var build = 0;
            var step = 0;
            var byteList = new List<byte>();
            for (var i = 0; i < versionAsBytes.Length; i++)
            {
                if (!versionAsBytes[i].Equals(0x2e))
                {//Character '.'
                    byteList.Add(versionAsBytes[i]);
                    // Keeps collecting unless this is the last byte, so a final segment without a
                    // trailing '.' is still parsed.
                    if (i != versionAsBytes.Length - 1) continue;
                }

                switch (step)
                {
                    case 0:
                        major = ToInt(ToAsciiString(byteList.ToArray()));
                        break;
                    case 1:
                        minor = ToInt(ToAsciiString(byteList.ToArray()));
                        break;
                    case 2:
                        patch = ToInt(ToAsciiString(byteList.ToArray()));
                        break;
                    case 3:
                        build = ToInt(ToAsciiString(byteList.ToArray()));
                        break;
                    default:
                        break;
                }

                step++;
                byteList.Clear();
            }

            return new Version(major, minor, patch, build);
        }
    }
}
