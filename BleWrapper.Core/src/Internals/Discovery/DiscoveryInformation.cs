/*
 * Gathers the discovery attributes of a BLE hearing device: name, side, HI ID, partner ID, serial
 * number, brand, CROS sender type and platform. Most readers first ask the advertising data parser
 * and read a GATT characteristic only when it returns its "not found" value (Side.None,
 * string.Empty, -1 or CrosSenderType.Unknown). Failed length or value checks log an error, usually
 * start a tracking call that is not awaited, and throw InvalidValueException; ReadDeviceNameAsync
 * instead swallows every exception and falls back to bleDevice.Name. ReadPartnerIdAsync compares
 * against bleDevice.HiId, so the HI ID must already be stored on the device for its monaural check
 * to match.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.GattServices;
using BleWrapper.Core.Internals.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.Internals.Parser;
using Foundation.Core.Models;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Discovery
{
    using GenericAccessService = BleWrapper.Core.Internals.GattServices.GenericAccessService;
    using DeviceInformation = BleWrapper.Core.Internals.GattServices.DeviceInformation;
    using HiService = BleWrapper.Core.Internals.GattServices.HiService;
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Keeps no per-device state beyond the injected collaborators; every method takes the device
    /// and cancellation token explicitly.
    /// </summary>
    internal class DiscoveryInformation : IDiscoveryInformation
    {
        /// <summary>
        /// Consulted only to detect iOS in ReadDeviceNameAsync.
        /// </summary>
        private readonly IEnvironmentInfoProvider _environmentInfoProvider;
        /// <summary>
        /// First source for side, serial number, brand identifier, CROS sender type and platform;
        /// GetPlatform has no fallback beyond it.
        /// </summary>
        private readonly IAdvertisingDataParser _advertisingDataParser;
        private readonly IInternalBrandParser _brandParser;
        private readonly ISerialNumberParser _serialNumberParser;
        /// <summary>
        /// Receives reports of invalid characteristic values and unknown brands; its calls are
        /// started without being awaited, so tracking never delays or fails a read.
        /// </summary>
        private readonly IBleTrackHelper _bleTrackHelper;
        /// <summary>
        /// Interprets the six HI type bytes sliced out of the Identifiers characteristic.
        /// </summary>
        private readonly IHiTypeParser _hiTypeParser;

        public DiscoveryInformation( IEnvironmentInfoProvider environmentInfoProvider, 
                                     IAdvertisingDataParser advertisingDataParser, 
                                     IInternalBrandParser brandParser, 
                                     ISerialNumberParser serialNumberParser, 
                                     IBleTrackHelper bleTrackHelper,
                                     IHiTypeParser hiTypeParser)
        {
            _environmentInfoProvider = environmentInfoProvider;
            _advertisingDataParser = advertisingDataParser;
            _brandParser = brandParser;
            _serialNumberParser = serialNumberParser;
            _bleTrackHelper = bleTrackHelper;
            _hiTypeParser = hiTypeParser;
        }


        /// <summary>
        /// NOTE:   devices do not retain their generic access information! this information is set by HA during 
        ///         the process of providing it with a name (and is lost whenever the device is rebooted, hearing aids
        ///         are turned off or the connection is otherwise cut).
        ///         
        ///         if this is a problem, we can double-check and cache this information after the first connection, but
        ///         as of now it causes unnecessary traffic to check every time we discover HI device.
        /// </summary>
        public async Task<string> ReadDeviceNameAsync(IBleDevice bleDevice, CancellationToken token)
        {
            try
            {
                // On iOS no GATT read is made at all; the name the platform reports for the device
                // is returned as is.
                if (_environmentInfoProvider.EnvironmentInformation.OperationSystem == Foundation.Core.BusinessLayer.Configuration.OperatingSystem.iOS)
                {
                    Log.Message($"Device name (local) is {bleDevice.Name}", bleDevice.ToString(), LogChannels.Ble);
                    return bleDevice.Name;
                }
                CharacteristicAccess.ReadResult result = await bleDevice.ReadAsync(GenericAccessService.DeviceName.Characteristic, token);
                // An empty Device Name value falls back to the platform-reported name rather than
                // returning an empty string.
                if (result.Data.Length == 0)
                {
                    Log.Message($"Local name is {bleDevice.Name}", bleDevice.ToString(), LogChannels.Ble);
                    return bleDevice.Name;
                }
                // The whole payload is decoded as UTF-8, so the name length follows the
                // characteristic length.
                string name = System.Text.Encoding.UTF8.GetString(result.Data, 0, result.Data.Length);
                Log.Message($"Device name is {name}", bleDevice.ToString(), LogChannels.Ble);
                return name;
            }
            catch (Exception ex)
            {
                // Any failure, including an OperationCanceledException from the token, is logged
                // and answered with bleDevice.Name, so this method does not pass exceptions to its
                // caller.
                Log.Exception(ex, null, LogChannels.Ble, bleDevice.ToString());
                return bleDevice.Name;
            }
        }

        public async Task<Side> ReadSideAsync(IBleDevice bleDevice, CancellationToken token)
        {
            Side side = _advertisingDataParser.GetSide(bleDevice);
            // Any side other than Side.None taken from advertising skips the Ear characteristic
            // read.
            if (side != Side.None)
            {
                Log.Message($"Side (from advertising) is {side}", bleDevice.ToString(), LogChannels.Ble);
                return side;
            }
            CharacteristicAccess.ReadResult result = await bleDevice.ReadAsync(HiService.Ear.Characteristic, token);
            // The Ear characteristic must be exactly one byte; zero or two bytes are tracked and
            // thrown.
            if (result.Data.Length != 1)
            {
                Log.Error($"Side has wrong length: {result.Data.Length}.", bleDevice.ToString(), LogChannels.Ble);
                _bleTrackHelper.TrackSide(bleDevice, $"Invalid length: {result.Data.Length}", token).AsFireAndForget();
                throw new InvalidValueException($"Side has wrong length: {result.Data.Length}");
            }
            // Only 0 and 1 are accepted, so the cast below only ever yields (Side)0 or (Side)1; a
            // byte such as 2 is rejected.
            if (result.Data[0] != 0 && result.Data[0] != 1)
            {
                Log.Error($"Side has wrong value: {result.Data[0]}.", bleDevice.ToString(), LogChannels.Ble);
                _bleTrackHelper.TrackSide(bleDevice, $"Invalid value: {result.Data[0]}", token).AsFireAndForget();
                throw new InvalidValueException($"Side has wrong value: {result.Data[0]}.");
            }
            side = (Side)result.Data[0];
            Log.Message($"Side is {side}", bleDevice.ToString(), LogChannels.Ble);
            return side;
        }

        public async Task<string> ReadHiIdAsync(IBleDevice bleDevice, CancellationToken token)
        {
            CharacteristicAccess.ReadResult result = await bleDevice.ReadAsync(HiService.HiId.Characteristic, token);
            // The HI ID must be exactly six bytes, decoded as UTF-8; six ASCII bytes give a
            // six-character ID that ReadPartnerIdAsync and DiscoveryResult.FindPartner compare
            // against.
            if (result.Data.Length != 6)
            {
                Log.Error($"Hi ID has wrong length: {result.Data.Length}.", bleDevice.ToString(), LogChannels.Ble);
                _bleTrackHelper.TrackHiId(bleDevice, $"Invalid length: {result.Data.Length}", token).AsFireAndForget();
                throw new InvalidValueException($"Hi ID has wrong length: {result.Data.Length}.");
            }
            string hiId = System.Text.Encoding.UTF8.GetString(result.Data, 0, 6);
            Log.Message($"HI ID is {hiId}", bleDevice.ToString(), LogChannels.Ble);
            return hiId;
        }

        public async Task<string> ReadPartnerIdAsync(IBleDevice bleDevice, CancellationToken token)
        {
            CharacteristicAccess.ReadResult result = await bleDevice.ReadAsync(HiService.PartnerId.Characteristic, token);
            // An empty payload means no partner, and string.Empty is the value DiscoveryResult
            // treats as monaural.
            if (result.Data.Length == 0)
            {
                Log.Message($"Partner ID is empty. It is a monaural device.", bleDevice.ToString(), LogChannels.Ble);
                return string.Empty;
            }
            // Any non-empty length other than six is rejected, so a one-byte partner ID throws
            // instead of being read as monaural.
            if (result.Data.Length != 6)
            {
                Log.Error($"Partner ID has wrong length: {result.Data.Length}.", bleDevice.ToString(), LogChannels.Ble);
                _bleTrackHelper.TrackPartnerId(bleDevice, $"Invalid length: {result.Data.Length}", token).AsFireAndForget();
                throw new InvalidValueException($"Partner ID has wrong length: {result.Data.Length}.");
            }
            string partnerId = System.Text.Encoding.UTF8.GetString(result.Data, 0, 6);
            // A partner ID equal to the device's own HiId is also mapped to string.Empty; if HiId
            // was not set earlier this comparison is false and the partner ID is returned
            // unchanged.
            if (partnerId.Equals(bleDevice.HiId))
            {
                Log.Message($"Partner ID equals Hi ID. It is a monaural device.", bleDevice.ToString(), LogChannels.Ble);
                partnerId = string.Empty; // Default for parnter Id.
                return partnerId;
            }
            Log.Message($"Partner ID is {partnerId}", bleDevice.ToString(), LogChannels.Ble);
            return partnerId;
        }

        /// <summary>
        /// Reads serial number for legacy device and non-legacy device.
        /// 
        /// Unicode character no. 0020 ' ' Space indexed within HI Service characteristic available from position 17.
        /// The serial number has a variable size, but the Space has always the same distance regarding the end. 
        /// So you may remove the last 4 Bytes to get the serial number.
        /// </summary>
        public async Task<string> ReadSerialNumberAsync(IBleDevice bleDevice, CancellationToken token)
        {
            string serialNumberFromAdvertising = _advertisingDataParser.GetSerialNumber(bleDevice);
            // Only an exact string.Empty from advertising leads on to the GATT read.
            if (serialNumberFromAdvertising != string.Empty)
            {
                Log.Message($"SerialNumber (from advertising) is {serialNumberFromAdvertising}", bleDevice.ToString(), LogChannels.Ble);
                return serialNumberFromAdvertising;
            }

            // Just read from Device directly.

            Log.Message($"Read Serial Number.", bleDevice.ToString(), LogChannels.Ble);
            CharacteristicAccess.ReadResult result = await bleDevice.ReadAsync(DeviceInformation.SerialNumber.Characteristic, token);

            // An empty Serial Number characteristic is tracked and thrown; it is not passed to the
            // parser.
            if (result.Data.Length == 0)
            {
                _bleTrackHelper.TrackSerialNumber(bleDevice, $"Invalid length: {result.Data.Length}", token).AsFireAndForget();
                throw new InvalidValueException($"Serial number is empty.");
            }

            // Decoding is left to the serial number parser, which also gets the device Id; an
            // empty result is returned as is and only logged as "empty".
            string serialNumber = _serialNumberParser.FromCharacteristic(result.Data, bleDevice.Id);
            Log.Message($"Serial number is {( string.IsNullOrEmpty(serialNumber) ? "empty" : serialNumber )}", bleDevice.ToString(), LogChannels.Ble);
            return serialNumber;
        }

        public async Task<Brand> ReadBrandInformation(IBleDevice bleDevice, CancellationToken token)
        {
            // Whether the Identifiers characteristic exists chooses the path: brand identifier
            // when present, manufacturer string for legacy devices without it.
            if (await bleDevice.HasCharacteristicAsync(HiService.HiService.Service, HiService.Identifiers.Characteristic))
            {
                int uniqueBrandIdentifier = await ReadBrandIdentifiesAsync(bleDevice, token);
                Brand brand = _brandParser.FromUniqueBrandIdentifier(uniqueBrandIdentifier);
                Log.Message($"Parsed Brand from Id: {uniqueBrandIdentifier} -> Brand: {brand}.", bleDevice.ToString(), LogChannels.Ble);
                // An unknown brand is reported to tracking but still returned, not thrown.
                if (brand == Brand.UnknownBrand)
                {
                    _bleTrackHelper.TrackUnknownBrandError(brand, $"UniqueBrandId({uniqueBrandIdentifier})", bleDevice.SerialNumber);
                }
                return brand;
            }

            // LEGACY: Old devices don't have the Hi Identifiers.
            string manufacturerString = await ReadManufacturerAsync(bleDevice, token);
            // Legacy path: the manufacturer string is mapped to a brand; an empty string never
            // gets here because ReadManufacturerAsync throws first.
            Brand brandResult = _brandParser.FromManufacturerString(manufacturerString);
            Log.Message($"Parsed Brand from Manufacturer: {manufacturerString} -> Brand: {brandResult}.", bleDevice.ToString(), LogChannels.Ble);
            if (brandResult == Brand.UnknownBrand)
            {
                _bleTrackHelper.TrackUnknownBrandError(bleDevice.Brand, $"Manufacturer({manufacturerString})", bleDevice.SerialNumber);
            }
            return brandResult;
        }

        private async Task<int> ReadBrandIdentifiesAsync(IBleDevice bleDevice, CancellationToken token)
        {
            int brand = _advertisingDataParser.GetBrandIdentifier(bleDevice);
            // -1 is the parser's "not in advertising" value; any other number is used without a
            // GATT read.
            if(brand != -1)
            {
                Log.Message($"Unique Id (from advertising) is {brand}", bleDevice.ToString(), LogChannels.Ble);
                return brand;
            }

            Log.Message($"Read Brand Identifier.", bleDevice.ToString(), LogChannels.Ble);
            CharacteristicAccess.ReadResult result = await bleDevice.ReadAsync(HiService.Identifiers.Characteristic, token);
            // Identifiers must be exactly ten bytes; the brand identifier is the byte at index 8.
            if (result.Data.Length != 10)
            {
                Log.Error($"Identifiers has wrong length: {result.Data.Length}", bleDevice.ToString(), LogChannels.Ble);
                _bleTrackHelper.TrackBrandIdentifier(bleDevice, $"Invalid length: {result.Data.Length}", token).AsFireAndForget();
                throw new InvalidValueException($"Brand Id has wrong length: {result.Data.Length}");
            }
            // Widening this byte to int gives 0..255, so a read value can never be mistaken for
            // the -1 advertising sentinel; a payload with index 8 holding 0x2A yields 42.
            byte uniqueBrandIdentifier = result.Data[8];
            Log.Message($"Brand Identifier is {uniqueBrandIdentifier}.", bleDevice.ToString(), LogChannels.Ble);
            return uniqueBrandIdentifier;
        }

        private async Task<string> ReadManufacturerAsync(IBleDevice bleDevice, CancellationToken token)
        {
            CharacteristicAccess.ReadResult result = await bleDevice.ReadAsync(DeviceInformation.ManufacturerName.Characteristic, token);
            // An empty manufacturer name cannot be mapped to a brand, so it is tracked and thrown.
            if (result.Data.Length == 0)
            {
                Log.Error($"Manufacturer is empty.", bleDevice.ToString(), LogChannels.Ble);
                _bleTrackHelper.TrackManufacturer(bleDevice, $"Invalid length: {result.Data.Length}", token).AsFireAndForget();
                throw new InvalidValueException($"Manufacturer is empty.");
            }
            string manufacturer = System.Text.Encoding.UTF8.GetString(result.Data, 0, result.Data.Length);
            Log.Message($"Manufacturer is {manufacturer}.", bleDevice.ToString(), LogChannels.Ble);
            return manufacturer;
        }

        public async Task<CrosSenderType> GetCrosSenderInformationAsync(IBleDevice bleDevice, CancellationToken token)
        {
            CrosSenderType senderType = _advertisingDataParser.GetCrosSenderInformation(bleDevice);
            // A known CROS type from advertising is returned straight away without touching GATT.
            if (senderType != CrosSenderType.Unknown)
            {
                return senderType;
            }

            // Without the Identifiers characteristic the answer stays Unknown instead of throwing.
            if (!await bleDevice.HasCharacteristicAsync(HiService.HiService.Service, HiService.Identifiers.Characteristic))  
            {
                // Without the HiService, we cannot determine if this is a CROS device.
                Log.Message($"We cannot say if the device is a CrosSender or not - it is not advertising and does not support HI Type.", string.Empty, LogChannels.Ble);
                return CrosSenderType.Unknown;
            }

            // Issues its own read of the same Identifiers characteristic that
            // ReadBrandIdentifiesAsync uses.
            byte[] hiType = await ReadHiType(bleDevice, token);
            bool isCrosSender = _hiTypeParser.IsCrosSender(hiType);
            Log.Message($"Is {(isCrosSender ? "": "not")} a CROS Sender.", string.Empty, LogChannels.Ble);
            return isCrosSender ? CrosSenderType.CrosSender : CrosSenderType.NoCrosSender;
        }

        private async Task<byte[]> ReadHiType(IBleDevice bleDevice, CancellationToken token)
        {
            Log.Message($"Read Hi Type.", bleDevice.ToString(), LogChannels.Ble);
            CharacteristicAccess.ReadResult result = await bleDevice.ReadAsync(HiService.Identifiers.Characteristic, token);
            // Same ten-byte check as the brand path, but here a wrong length only logs and throws,
            // with no tracking call.
            if (result.Data.Length != 10)
            {
                Log.Error($"Identifiers has wrong length: {result.Data.Length}", bleDevice.ToString(), LogChannels.Ble);
                throw new InvalidValueException($"Identifiers has wrong length: {result.Data.Length}");
            }
            // For a ten-byte payload with indexes 0 to 9 this keeps indexes 2 to 7, so the brand
            // byte at index 8 is not part of the HI type.
            byte[] hiType = result.Data.Skip(2).Take(6).ToArray();
            Log.Message($"HI Type is {BitConverter.ToString(hiType)}.", bleDevice.ToString(), LogChannels.Ble);
            return hiType;
        }

        public Platform GetPlatform(IBleDevice bleDevice)
        {
            // Synchronous and advertising-only: whatever the parser returns is logged and passed
            // through, with no GATT fallback.
            Platform platform = _advertisingDataParser.GetPlatform(bleDevice);
            Log.Message($"Retrieved Platform {platform} from advertising data!", bleDevice.ToString(), LogChannels.Ble);
            return platform;
        }
    }
}
