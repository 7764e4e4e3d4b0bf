/*
 * Stores a GATT read or notification in the right hearing-aid model and returns the updated
 * object, or null when nothing was stored. One overload serves IBleHearingAid and sends only the
 * active-program-info characteristic on to ActiveProgramInfoSetter. The other serves the older
 * HearingAid model: it looks up the characteristic by GUID, decodes the bytes per characteristic
 * and writes them into the aid's device, battery, volume, bonding or configuration information.
 */
using System;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices;
using BleWrapper.Core.Internals.GattServices.DeviceInformation;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.GattConfig
{
    using HiService = BleWrapper.Core.Internals.GattServices.HiService;
    internal class AttributeSetter
    {
        /// <summary>
        /// Returns the aid's ActiveProgramInformation after ActiveProgramInfoSetter has handled the
        /// data. A null characteristic, or any characteristic other than active program info, gives
        /// null.
        /// </summary>
        protected internal static object SetAttribute(IBleHearingAid hearingAid, Guid characteristicGuid, IBleCharacteristic characteristic, byte[] data)
        {
            if (characteristic == null) { return null; }

            // Empty data is only logged. Processing goes on, so ActiveProgramInfoSetter can still
            // receive a null or empty array.
            if (data == null || data.Length == 0)
            {
                Log.Warning($"Be aware that response/notification ({characteristic.Description}|{characteristicGuid}) was empty.", hearingAid.ToString());
            }

            // Compares by reference against the single static characteristic instance of the HI
            // service.
            if (characteristic == HiService.ActiveProgramInfo.Characteristic)
            {
                ActiveProgramInfoSetter.Set(hearingAid, characteristicGuid, data);

                return hearingAid.ActiveProgramInformation;
            }
            return null;
        }

        /// <summary>
        /// The older <see cref="Models.HearingAid"/>'s setter: a read or notification of a catalogue characteristic
        /// is stored in the aid's information and that value is returned; other characteristics return null.
        /// </summary>
        protected internal static object SetAttribute(Models.HearingAid hearingAid, Guid characteristicGuid, byte[] data)
        {
            // An unknown GUID gives no characteristic, and the method returns null on the next
            // line.
            var characteristic = Characteristics.GetCharacteristic(characteristicGuid);
            // Rejecting empty data here means data[0] exists for every branch below.
            if (characteristic == null || data == null || data.Length == 0) { return null; }
            var info = hearingAid.DeviceInformation;
            // The text form is decoded once for every characteristic, including those that use
            // only the raw bytes.
            var text = characteristic.ToString(data);
            // Any exception from decoding, parsing or the setters is logged, and the method then
            // returns null.
            try
            {
                // Each branch returns the value of its assignment. Any nonzero first byte means
                // Right: 0x01 gives Right and 0x00 gives Left.
                if (characteristic == Characteristics.Ear) { return info.Side = data[0] != 0 ? Side.Right : Side.Left; }
                if (characteristic == Characteristics.HiId) { return info.HiId = text; }
                if (characteristic == Characteristics.PartnerId) { return info.PartnerId = text; }
                if (characteristic == Characteristics.GenericAccessServiceDeviceName) { return info.Name = text; }
                if (characteristic == Characteristics.DeviceInformationManufacturerNameString) { return info.ManufacturerName = text; }
                if (characteristic == Characteristics.DeviceInformationModelNumberString) { return info.ModelNumber = text; }
                if (characteristic == Characteristics.DeviceInformationSerialNumberString) { return info.SerialNumber = text; }
                if (characteristic == Characteristics.DeviceInformationHardwareRevisionString) { return info.HardwareRevision = text; }
                // Firmware and software revision strings both go through the same firmware-version
                // parser.
                if (characteristic == Characteristics.DeviceInformationFirmwareRevisionString) { return info.FirmwareVersion = FirmwareVersionParser.GetFirmwareVersion(text); }
                if (characteristic == Characteristics.DeviceInformationSoftwareRevisionString) { return info.SoftwareRevision = FirmwareVersionParser.GetFirmwareVersion(text); }
                // standard GATT battery level: one byte, percent
                if (characteristic == Characteristics.BatteryServiceBatteryLevel || characteristic == Characteristics.AppleHiServiceBatteryLevel)
                {
                    // The byte is stored unchecked, so the level can range from 0 to 255. For
                    // example, 0x4B gives Level 75.
                    return hearingAid.BatteryInformation = new BatteryInformation.BatteryInformation { Level = data[0] };
                }
                // byte 0 the volume position, byte 1 zero when muted (as the streaming manager reads it)
                if (characteristic == Characteristics.ObleVolume && data.Length >= 2)
                {
                    // A payload shorter than two bytes skips this branch, and the method returns
                    // null. For example, {3, 0} gives volume level 3 with muted set to true.
                    return hearingAid.ObleVolumeInformation = new ObleVolumeInformation.ObleVolumeInformation((ObleVolumeInformation.ObleVolumeInformation.VolumeLevel)data[0], data[1] == 0);
                }
                if (characteristic == Characteristics.BondingServicePairingState)
                {
                    // Updates the existing object instead of replacing it, so its BondingTable is
                    // kept. Any nonzero byte means Enabled, and Unknown is never set here.
                    hearingAid.BondingServiceInformation.Pairing = data[0] != 0 ? BondingInformation.BondingServiceInformation.PairingState.Enabled : BondingInformation.BondingServiceInformation.PairingState.Disabled;
                    return hearingAid.BondingServiceInformation;
                }
                // four bytes big-endian (as the configuration file reader reads it)
                if (characteristic == Characteristics.HiServiceConfigurationCheck && data.Length == 4)
                {
                    // The configuration object is created only on first use, so the fields it
                    // already holds are kept.
                    hearingAid.ConfigurationInformation = hearingAid.ConfigurationInformation ?? new ConfigurationInformation.ConfigurationInformation();
                    // Reversing the bytes lets BitConverter read the value as big-endian on a
                    // little-endian host. For example, {0x00, 0x00, 0x01, 0x02} becomes
                    // 0x00000102, which is 258.
                    hearingAid.ConfigurationInformation.ConfigFileCheckCrc = BitConverter.ToInt32(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(data)), 0);
                    return hearingAid.ConfigurationInformation;
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            return null;
        }
    }
}
