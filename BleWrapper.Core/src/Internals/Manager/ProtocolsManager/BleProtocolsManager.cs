/*
 * Answers capability questions about the hearing aid on either side by checking its BLE device for
 * particular GATT services or characteristics. Every method takes the hearing aid for the given
 * side from the hearing system supplied at construction, then queries that aid's BleDevice. No
 * other state is kept between calls. Service checks return a bool directly, while characteristic
 * checks are awaited. One method turns the Id of the characteristic found for active program info
 * into a version number.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.FapiService;
using BleWrapper.Core.Internals.GattServices.HiService;
using BleWrapper.Core.Internals.GattServices.ProgrammingService;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Internals.Manager.ProtocolsManager
{
    using FapiService = BleWrapper.Core.Internals.GattServices.FapiService.FapiService;
    using ProgrammingService = BleWrapper.Core.Internals.GattServices.ProgrammingService.ProgrammingService;
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    //Internals

    internal class BleProtocolsManager : IBleProtocolsManagerInternal, IBleProtocolsManager
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every query goes through the same
        /// hearing system.
        /// </summary>
        internal IBleHearingSystemInternal HearingSystem { get; }

        public BleProtocolsManager(IBleHearingSystemInternal hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        #region Public_Methods

        public bool SupportsFapiProtocol(Side side)
        {
            // Looks only at the services already discovered, so no GATT traffic is needed.
            return HearingSystem.GetHearingAidInternal(side).BleDevice.HasServiceAsync(FapiService.Service);
        }

        public bool SupportsProgrammingService(Side side)
        {
            // Same lookup as the FAPI check, but for the programming service.
            return HearingSystem.GetHearingAidInternal(side).BleDevice.HasServiceAsync(ProgrammingService.Service);
        }

        public async Task<bool> SupportsAdvancedControlProtocol(Side side)
        {
            // Only asks whether the advanced control command characteristic exists under the HI
            // service; its value is not read.
            return await HearingSystem.GetHearingAidInternal(side).BleDevice.HasCharacteristicAsync(HiService.Service, AdvanceControlCommand.Characteristic);
        }

        public async Task<bool> SupportsBasicControlProtocol(Side side)
        {
            // Unlike the other characteristic checks, this one passes a fixed extra Guid alongside
            // the basic control command characteristic.
            return await HearingSystem.GetHearingAidInternal(side).BleDevice.HasCharacteristicAsync(HiService.Service, BasicControlCommand.Characteristic, Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49"));
        }

        public async Task<bool> SupportsConfigFileProtocol(Side side)
        {
            return await HearingSystem.GetHearingAidInternal(side).BleDevice.HasCharacteristicAsync(HiService.Service,
                ConfigurationFile.Characteristic);
        }

        public async Task<bool> SupportsFitBitProtocol(Side side)
        {
            return await HearingSystem.GetHearingAidInternal(side).BleDevice.HasCharacteristicAsync(HiService.Service, Fb4HData.Characteristic);
        }

        public async Task<Version> GetActiveProgramInfoVersion(Side side)
        {
            // Which version the device implements is told apart by the Id of the returned
            // characteristic, not by its value.
            var characteristic = await HearingSystem.GetHearingAidInternal(side).BleDevice.GetCharacteristicAsync(HiService.Service, ActiveProgramInfo.Characteristic);

            // Each fixed Id maps to one major version from 1.0 to 5.0, checked in order, so the
            // third compared Id yields 3.0.
            if(characteristic.Id.Equals(Guid.Parse("8b8225e0-0f0c-40bb-b422-3770fa72a864")))
                return  new Version(1,0);
            if(characteristic.Id.Equals(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49")))
                return  new Version(2,0);
            if(characteristic.Id.Equals(Guid.Parse("c8f7a5ab-21b2-45b8-87f8-bd49a13eff49")))
                return  new Version(3,0);
            if(characteristic.Id.Equals(Guid.Parse("c8f79346-21b2-45b8-87f8-bd49a13eff49")))
                return  new Version(4,0);
            if(characteristic.Id.Equals(Guid.Parse("c8f7ac86-21b2-45b8-87f8-bd49a13eff49")))
                return  new Version(5,0);

            // Any Id outside the list gives 0.0, which separates an unrecognized characteristic
            // from every known version.
            return new Version(0, 0);
        }
        #endregion
    }
}
