/*
 * Reads identity and version details of a connected hearing aid. DeviceInformation holds a
 * HearingAid and asks it to read individual characteristics by key. Each Read method judges
 * success only by the matching property afterwards: none of them assigns Side, HiId, PartnerId,
 * ManufacturerName, Name or FirmwareVersion itself. GetGattVersion instead inspects the device's
 * service list and derives the layout version from which service GUIDs are present. VersionInfo is
 * an immutable bundle of four versions with a one-line text form.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Exceptions;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;

namespace BleWrapper.Core.GattConfig.DeviceInformation
{
    public class VersionInfo
    {
        public Version HiFwVersion { get; }

        public Version RfFwVersion { get; }

        public Version GattConfigVersion { get; }

        public Version RuleSetVersion { get; }

        public VersionInfo(Version hiFwVersion, Version rfFwVersion,
            Version gattConfigVersion, Version ruleSetVersion)
        {
            HiFwVersion = hiFwVersion;
            RfFwVersion = rfFwVersion;
            GattConfigVersion = gattConfigVersion;
            RuleSetVersion = ruleSetVersion;
        }

        public override string ToString()
        {
            // Null versions interpolate as empty text, for example "HI Firmware = ; RF Firmware =
            // 2.1; ...".
            return $"HI Firmware = {HiFwVersion}; RF Firmware = {RfFwVersion}; " +
                   $"Gatt Config = {GattConfigVersion}; Rule Set = {RuleSetVersion}";
        }
    }

    public class DeviceInformation
    {
        private readonly HearingAid _hearingAid;

        protected internal Guid TioServiceGuid { get; } = Guid.Parse("8B82105D-0F0C-40BB-B422-3770FA72A864");

        protected internal Guid FapiServiceGuid { get; } = Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2");

        protected internal Guid SbHiService { get; } = Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a");

        protected internal Guid ProgrammingService { get; } = Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49");

        protected internal Guid TaltalinHiServiceGatt9 { get; } = Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49");

        public DeviceInformation(HearingAid hearingAid)
        {
            _hearingAid = hearingAid;
        }

        public Side Side { get; internal set; } = Side.Unknown;

        private string _name = string.Empty;

        public string Name
        {
            get => _name;
            // Storing is delegated to the hearing aid's SetPropertyValue with a reference to the
            // backing field, so any side effects of a name change live there.
            set => _hearingAid.SetPropertyValue(ref _name, value);
        }

        public Guid Id { get; internal set; }

        public string Address => GetAddress();

        public Version GattVersion { get; internal set; }

        public string HiId { get; internal set; }

        public string PartnerId { get; internal set; }

        public Version FirmwareVersion { get; internal set; }

        public string FirmwareVersionName => FirmwareVersion == null ? "not available" : FirmwareVersion.ToString();

        public string ManufacturerName { get; internal set; }

        public string HardwareRevision { get; internal set; }

        public Version SoftwareRevision { get; internal set; }

        public string SoftwareRevisionName => SoftwareRevision == null ? "not available" : SoftwareRevision.ToString();

        /// <summary>
        /// Builds text like "Unknown - FW: not available - aabbccddeeff" from Side, the firmware
        /// text and the derived address.
        /// </summary>
        public string ListViewDetails => Side.ToString() + " - FW: " + FirmwareVersionName + " - " + Address;

        public string SerialNumber { get; internal set; }

        public string ModelNumber { get; internal set; }

        public VersionInfo RunningVersionInfo { get; set; }

        public uint ComId { get; set; }


        /// <summary>
        /// Returns true only if Side is not Unknown once the read completes. Cancellation throws
        /// OperationCanceledException, which is not caught and reaches the caller. A missing
        /// characteristic is logged and yields false, and any other exception propagates.
        /// </summary>
        protected internal async Task<bool> ReadSide(CancellationToken token)
        {
            try
            {
                token.ThrowIfCancellationRequested();
                await _hearingAid.Read(await _hearingAid.GetICharacteristic(Characteristics.Ear), token);
                Print($"Side of {Name} is {Side} [{Address}].");
                return Side != Side.Unknown;
            }
            catch (CharacteristicNotFoundException ex)
            {
                Log.Exception(ex);
                return false;
            }
        }

        protected internal async Task<bool> ReadHiId(CancellationToken token)
        {
            try
            {
                token.ThrowIfCancellationRequested();
                await _hearingAid.Read(await _hearingAid.GetICharacteristic(Characteristics.HiId), token);
                if (HiId != null)
                {
                    Print($"HI ID of {Name} is {HiId} [{Address}].");
                }
                return HiId != null;
            }
            catch (CharacteristicNotFoundException ex)
            {
                Log.Exception(ex);
                return false;
            }
        }

        protected internal async Task<bool> ReadPartnerHiId(CancellationToken token)
        {
            try
            {
                token.ThrowIfCancellationRequested();
                await _hearingAid.Read(await _hearingAid.GetICharacteristic(Characteristics.PartnerId), token);
                if (PartnerId != null)
                {
                    Print($"Partner ID of {Name} is {PartnerId} [{Address}].");
                }
                return PartnerId != null;
            }
            catch (CharacteristicNotFoundException ex)
            {
                Log.Exception(ex);
                return false;
            }
        }

        protected internal async Task<bool> ReadManufacturer(CancellationToken token)
        {
            try
            {
                token.ThrowIfCancellationRequested();
                await _hearingAid.Read(await _hearingAid.GetICharacteristic(Characteristics.DeviceInformationManufacturerNameString), token);
                if (ManufacturerName != null)
                {
                    Print($"Manufacturer of {Name} is {ManufacturerName} [{Address}].");
                }
                return ManufacturerName != null;
            }
            catch (CharacteristicNotFoundException ex)
            {
                Log.Exception(ex);
                return false;
            }
        }

        protected internal async Task<bool> ReadDeviceName(CancellationToken token)
        {
            try
            {
                token.ThrowIfCancellationRequested();
                await _hearingAid.Read(await _hearingAid.GetICharacteristic(Characteristics.GenericAccessServiceDeviceName), token);
                Print($"Device name is {Name} [{Address}].");

                // Success means Name is no longer the empty string it starts as. This test is also
                // used in the catch block, so a name set before a failed lookup still counts as
                // success.
                return Name != string.Empty;
            }
            catch (CharacteristicNotFoundException ex)
            {
                Log.Exception(ex);
                return Name != string.Empty;
            }
        }

        protected internal async Task<bool> ReadFirmwareRevision(CancellationToken token)
        {
            try
            {
                token.ThrowIfCancellationRequested();
                Print($"Read Firmware Revision {Name} [{Address}].");
                await _hearingAid.Read(await _hearingAid.GetICharacteristic(Characteristics.DeviceInformationFirmwareRevisionString), token);
                // Unlike the other reads, this logs before reading and reports nothing about the
                // value it finds.
                return FirmwareVersion != null;
            }
            catch (CharacteristicNotFoundException ex)
            {
                Log.Exception(ex);
                return false;
            }
        }

        /// <summary>
        /// Tests the service GUIDs in a fixed priority order: 5, then 9, then 8, then 7, and
        /// finally 6. A device exposing both the Tio and FAPI services is reported as 5, because
        /// the first match returns. Version 6 needs the programming service and also one specific
        /// characteristic inside it. If nothing matches, GattVersion keeps its previous value and
        /// the method returns false. The token is passed only to GetServicesAsync.
        /// </summary>
        protected internal async Task<bool> GetGattVersion(CancellationToken token)
        {
            try
            {
                var services = await _hearingAid.GetDevice().GetServicesAsync(token);
                if (services.Any(service => service.Id.Equals(TioServiceGuid)))
                {
                    GattVersion = new Version(5, 0, 0, 0);
                    Print($"Gatt Version of {Name} is {GattVersion} [{Address}].");
                    return true;
                }

                if (services.Any(service => service.Id.Equals(TaltalinHiServiceGatt9)))
                {
                    GattVersion = new Version(9,0,0,0);
                    Print($"Gatt Version of {Name} is {GattVersion} [{Address}].");
                    return true;
                }
                if (services.Any(service => service.Id.Equals(FapiServiceGuid)))
                {
                    GattVersion = new Version(8, 0, 0, 0);
                    Print($"Gatt Version of {Name} is {GattVersion} [{Address}].");
                    return true;
                }

                if (services.Any(service => service.Id.Equals(SbHiService)))
                {
                    GattVersion = new Version(7, 0, 0, 0);
                    Print($"Gatt Version of {Name} is {GattVersion} [{Address}].");
                    return true;
                }
                foreach (var service in services)
                {
                    // The && short-circuits, so the characteristic lookup runs only on the
                    // programming service, not on every service in the list.
                    if (service.Id.Equals(ProgrammingService)
                        && await service.GetCharacteristicAsync(Guid.Parse("c8f75466-21b2-45b8-87f8-bd49a13eff49")) != null)
                    {
                        GattVersion = new Version(6, 0, 0, 0);
                        Print($"Gatt Version if {Name} is {GattVersion} [{Address}].");
                        return true;
                    }
                }
                return false;
            }
            catch (CharacteristicNotFoundException)
            {
                return false;
            }
        }

        /// <summary>
        /// Default Guid formatting is 36 characters (8-4-4-4-12), so Substring(24, 12) takes the
        /// last group. For example, 00000000-0000-0000-0000-aabbccddeeff gives "aabbccddeeff". On
        /// an exception it returns an empty string instead.
        /// </summary>
        private string GetAddress()
        {
            try
            {
                var guidString = Id.ToString();
                return guidString.Substring(24, 12);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        private static void Print(string text)
        {
            Log.Message(text);
        }
    }
}
