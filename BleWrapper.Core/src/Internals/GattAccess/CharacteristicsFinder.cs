/*
 * Maps a characteristic discovered through the BLE plugin to one of the wrapper's own
 * characteristic descriptors. It does this by matching the discovered characteristic's Guid
 * against the Ids of a fixed table of descriptors built from the GATT service classes. When
 * nothing in the table matches, it builds a new descriptor labelled "Unknown" from the discovered
 * characteristic's Id and its service's Id, so callers get a descriptor even for characteristics
 * outside the table.
 */
using System;
using System.Linq;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices;
using Plugin.BLE.Abstractions.Contracts;

namespace BleWrapper.Core.Internals.GattAccess
{
    using GenericAccessService = BleWrapper.Core.Internals.GattServices.GenericAccessService;
    using GenericAttributeService = BleWrapper.Core.Internals.GattServices.GenericAttributeService;
    using DeviceInformation = BleWrapper.Core.Internals.GattServices.DeviceInformation;
    using BatteryService = BleWrapper.Core.Internals.GattServices.BatteryService;
    using BondingService = BleWrapper.Core.Internals.GattServices.BondingService;
    using HiService = BleWrapper.Core.Internals.GattServices.HiService;
    using ProgrammingService = BleWrapper.Core.Internals.GattServices.ProgrammingService;
    using FapiService = BleWrapper.Core.Internals.GattServices.FapiService;
    using TerminalIoService = BleWrapper.Core.Internals.GattServices.TerminalIoService;
    #region Attitude

    /// <summary>
    /// The characteristics finder.
    /// </summary>
    internal static class CharacteristicsFinder
    {
        /// <summary>
        /// The characteristics.
        /// </summary>
        private static readonly IBleCharacteristic[] Characteristics =
        {
            GenericAccessService.DeviceName.Characteristic,
            GenericAccessService.ServiceAppearance.Characteristic,
            GenericAccessService.PeripheralPrivacyFlag.Characteristic,
            GenericAccessService.PeripheralPreferredParams.Characteristic,
            GenericAttributeService.ServiceChanged.Characteristic,
            DeviceInformation.ManufacturerName.Characteristic,
            DeviceInformation.ModelNumber.Characteristic,
            DeviceInformation.SerialNumber.Characteristic,
            DeviceInformation.HardwareRevision.Characteristic,
            DeviceInformation.FirmwareRevision.Characteristic,
            DeviceInformation.SoftwareRevision.Characteristic,
            BatteryService.BatteryLevel.Characteristic,
            BondingService.BondedDeviceInfoAccess.Characteristic,
            BondingService.BondedDeviceInfo.Characteristic,
            BondingService.PairingState.Characteristic,
            BondingService.DeviceTypeInput.Characteristic,
            HiService.Ear.Characteristic,
            HiService.HiId.Characteristic,
            HiService.PartnerId.Characteristic,
            HiService.ObleVolume.Characteristic,
            HiService.ConfigurationCheck.Characteristic,
            HiService.BasicControlCommand.Characteristic,
            HiService.AdvanceControlCommand.Characteristic,
            HiService.ConfigurationFile.Characteristic,
            HiService.Fb4HData.Characteristic,
            HiService.AppData.Characteristic,
            ProgrammingService.ControlRequest.Characteristic,
            ProgrammingService.ControlResponse.Characteristic,
            ProgrammingService.DataRequest.Characteristic,
            ProgrammingService.DataResponse.Characteristic,
            HiService.ActiveProgramInfo.Characteristic,
            FapiService.FapiRequest.Characteristic,
            FapiService.FapiResponse.Characteristic,
            TerminalIoService.DataRx.Characteristic,
            TerminalIoService.DataTx.Characteristic,
            TerminalIoService.ReadyForRx.Characteristic,
            TerminalIoService.ReadyForTx.Characteristic,
            TerminalIoService.ProtocolChoice.Characteristic
        };

        /// <summary>The find.</summary>
        /// <param name="iCharacteristic">The i characteristic.</param>
        /// <returns>The <see cref="IBleCharacteristic" />.</returns>
        public static IBleCharacteristic Find(ICharacteristic iCharacteristic)
        {
            // The table is scanned in declaration order and the first entry whose Ids contain the
            // Guid is returned. If two entries ever share a Guid, the one listed earlier wins.
            // Each entry can carry several Ids, so one descriptor may match more than one Guid.
            foreach (var characteristic in Characteristics)
            {
                // Matching is plain Guid equality against iCharacteristic.Id, which is read for
                // every Id of every entry until a match is found.
                if (characteristic.Ids.Any(id => id.Equals(iCharacteristic.Id))) return characteristic;
            }

            // The fallback is created fresh on every call, so two lookups of the same unmatched
            // characteristic return two distinct objects. It also reads
            // iCharacteristic.Service.Id, so this path needs the characteristic's Service to be
            // set, while the scan above does not.
            return new BleCharacteristic("Unknown", new[] { iCharacteristic.Id },
                new BleService(new[] { iCharacteristic.Service.Id }));
        }
    }

    #endregion
}
