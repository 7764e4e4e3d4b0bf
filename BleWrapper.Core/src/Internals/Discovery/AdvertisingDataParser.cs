using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.Models;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BleWrapper.Core.Internals.Discovery
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Parser class for <see cref="Dv.Transport.Ble.AdvertisingData"/>.
    /// </summary>
    internal class AdvertisingDataParser : IAdvertisingDataParser
    {
        /// <summary>
        /// Gets the <see cref="ISerialNumberParser"/> instance that allows maintaining of a serial's the hex string representation.
        /// </summary>
        private ISerialNumberParser SerialNumberParser { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvertisingDataParser"/> class.
        /// </summary>
        /// <param name="serialNumberParser">The serial's hex string parser.</param>
        public AdvertisingDataParser(ISerialNumberParser serialNumberParser)
        {
            SerialNumberParser = serialNumberParser;
        }

        /// <summary>
        /// Debug output for the <see cref="AdvertisementRecord"/>'s containing in the <see cref="Dv.Transport.Ble.AdvertisingData"/>.
        /// </summary>
        /// <param name="advertisementRecords">The data collection to output.</param>
        /// <returns>The string representation of the underlying <see cref="AdvertisementRecord"/>'s.</returns>
        public string ToString(IList<AdvertisementRecord> advertisementRecords)
        {
            var builder = new StringBuilder();

            foreach (var record in advertisementRecords)
            {
                // A null Data is written as "no data" because BitConverter.ToString throws on
                // null.
                builder.Append($"AdvertisingRecord: {record.Type}: {(record.Data == null ? "no data" : BitConverter.ToString(record.Data))}; ");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Gets the <see cref="Platform"/> enum value of corresponding <paramref name="device"/>.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <returns>The <see cref="Platform"/> enum value.</returns>
        public Platform GetPlatform(IBleDevice device)
        {
            if (device.AdvertisementRecords is null)
            {
                return Platform.Undefined;
            }

            // Only the first manufacturer-specific record is looked at; the later ones are
            // ignored.
            foreach (var record in device.AdvertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData)
                {
                    // Data.Length > 4 is needed for the byte read at index 3.
                    if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && record.Data.Length > 4)
                    {
                        // Index 3 is the hardware system id, and values outside the switch below
                        // map to Undefined.
                        return ParseHardwareSysId(record.Data[3]);
                    }
                }
            }

            return Platform.Undefined;
        }

        /// <summary>
        /// Maps data of the given <paramref name="platformData"/> to the <see cref="Platform"/> enum value.
        /// </summary>
        /// <param name="platformData">The platform data.</param>
        /// <returns>The corresponding <see cref="Platform"/> enum value.</returns>
        private Platform ParseHardwareSysId(byte platformData)
        {
            switch (platformData)
            {
                case 0x12:
                    return Platform.Flash;
                case 0x13:
                    return Platform.WindII;
                case 0x14:
                    return Platform.Mach;
                default:
                    return Platform.Undefined;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the given <paramref name="device"/> advertises Taltalin as manufacturer data.
        /// </summary>
        /// <param name="device">The <see cref="IBleDevice"/>.</param>
        /// <returns><see langword="true"/> if the device advertises Taltalin as manufacturer data, otherwise <see langword="false"/> .</returns>
        public bool ManufacturerIsTaltalin(IBleDevice device)
        {
            // Like the other getters, a null AdvertisementRecords gives the default result.
            if (device.AdvertisementRecords is null)
            {
                return false;
            }

            foreach (var record in device.AdvertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData)
                {
                    // The first two bytes of manufacturer-specific data are compared with the
                    // configured manufacturer id; for example, Data [a, b, ...] matches only when
                    // a and b equal ManufacturerData[0] and ManufacturerData[1].
                    if (record.Type == AdvertisementRecordType.ManufacturerSpecificData
                        && record.Data.Length >= 2
                        && (record.Data[0].Equals(Options.ManufacturerData[0])
                        && record.Data[1].Equals(Options.ManufacturerData[1])))
                    {
                        Log.Message($"{device.Name} advertises Taltalin as manufacturer data.", device.ToString());

                        return true;
                    }
                    else
                    {
                        Log.Message($"{device.Name} does not advertise Taltalin as manufacturer data. ManufacturerSpecificData is {BitConverter.ToString(record.Data)}", device.ToString());

                        // The first manufacturer record decides the result; later ones are not
                        // checked.
                        return false;
                    }
                }
            }

            Log.Message($"{device.Name} does not advertise Taltalin as manufacturer data. ManufacturerSpecificData does not exist.", device.ToString());

            return false;
        }

        /// <summary>
        /// Gets a value indicating whether the given <paramref name="device"/> is CROS sender or not.
        /// </summary>
        /// <param name="device">The <see cref="IBleDevice"/>.</param>
        /// <returns>A <see cref="CrosSenderType"/> enum value indicating whether the device is a CROS sender.</returns>
        public CrosSenderType GetCrosSenderInformation(IBleDevice device)
        {
            if (device.AdvertisementRecords is null || device.AdvertisementRecords?.Count == 0)
            {
                return CrosSenderType.Unknown;
            }

            foreach (var record in device.AdvertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.UuidsIncomplete128Bit)
                {
                    // A 128-bit incomplete UUID record matching EmptyData marks a CROS sender, and
                    // any other content means not a sender.
                    if (record.Type == AdvertisementRecordType.UuidsIncomplete128Bit && Enumerable.SequenceEqual(record.Data, Options.EmptyData))
                    {
                        Log.Message($"{device.Name} is CROS sender. UuidsComplete128Bit is {BitConverter.ToString(record.Data)}.", device.ToString());

                        return CrosSenderType.CrosSender;
                    }
                    else
                    {
                        Log.Message($"{device.Name} isn't CROS sender. UuidsComplete128Bit is {BitConverter.ToString(record.Data)}", device.ToString());

                        return CrosSenderType.NoCrosSender;
                    }
                }
            }

            // When there is no such record at all, the device is treated as a CROS sender.
            Log.Message($"{device.Name} is CROS sender. UuidsIncomplete128Bit does not exist.", device.ToString());

            return CrosSenderType.CrosSender;
        }

        /// <summary>
        /// Gets the <see cref="Side"/> from the advertising data.
        /// </summary>
        /// <param name="device">The device to get the Side value from.</param>
        /// <returns>Parsed <see cref="Side"/> value.</returns>
        public Side GetSide(IBleDevice device)
        {
            if (device.AdvertisementRecords is null)
            {
                return Side.None;
            }

            foreach (var record in device.AdvertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData)
                {
                    if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && record.Data.Length > 4)
                    {
                        // Records of 5 to 20 bytes get past the check above but are too short for
                        // index 20, so they give Undefined.
                        if (record.Data.Length <= 20)
                        {
                            return Side.None;
                        }

                        // The top two bits of byte 20 give the side; for example, 0x80 gives (0x80
                        // & 0xC0) >> 6 = 2.
                        return (Side)((record.Data[20] & 0xC0) >> 6);
                    }
                }
            }

            return Side.None;
        }

        /// <summary>
        /// Gets teh serial number of the hearing aid by the help of the advertising info.
        /// </summary>
        /// <param name="device">The device to get the serial number from.</param>
        /// <returns>The serial of the hearing aid if available, otherwise an empty string.</returns>
        public string GetSerialNumber(IBleDevice device)
        {
            if (device.AdvertisementRecords is null)
            {
                return string.Empty;
            }

            foreach (var record in device.AdvertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData)
                {
                    if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && record.Data.Length > 4)
                    {
                        // The serial is bytes 11 to 18; Skip and Take simply return fewer bytes
                        // when the record is shorter, so short records pass a truncated array.
                        return SerialNumberParser.FromAdvertisingInfo(record.Data.Skip(11).Take(8).ToArray(), device.Id);
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the brand identifier from advertising data.
        /// </summary>
        /// <param name="device">The <see cref="IBleDevice"/> the brand identifier shall be parsed from.</param>
        /// <returns>The brand identifier value. -1 if no brand identifier is available.</returns>
        public int GetBrandIdentifier(IBleDevice device)
        {
            if (device.AdvertisementRecords is null)
            {
                return -1;
            }

            foreach (var record in device.AdvertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData)
                {
                    if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && record.Data.Length > 4)
                    {
                        var version = GetAdvertisingDataVersion(record);

                        // The brand byte at index 10 only exists from format version 2 on, and the
                        // length check keeps the index in range.
                        if (version < 2 || record.Data.Length <= 10)
                        {
                            return -1;
                        }

                        return Convert.ToInt32(record.Data[10]);
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Parses the the the version of the given <paramref name="record"/>.
        /// </summary>
        /// <param name="record">The <see cref="AdvertisementRecord"/> to parse the advertising data version from.</param>
        /// <returns>The version of the given <paramref name="record"/>.</returns>
        private static byte GetAdvertisingDataVersion(AdvertisementRecord record)
        {
            // The version byte follows the two manufacturer id bytes; callers check that Length >
            // 4 first.
            return record.Data[2];
        }
    }
}
