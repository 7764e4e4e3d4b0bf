/*
 * Gives discovery data about each side's BLE device, such as name, address, serial number, brand,
 * partner id and id. Each call looks up that side's hearing aid again and caches nothing. Address
 * validity and monaural or binaural setup are worked out from the address and the partner id.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using System;

namespace BleWrapper.Core.Internals.Manager.DeviceInformationManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal class BleDiscoveryInformationManager : IBleDiscoveryInformationManager
    {
        public BleDiscoveryInformationManager(IBleHearingSystemInternal hearingSystem)
        {
            this.HearingSystem = hearingSystem;
        }

        internal IBleHearingSystemInternal HearingSystem { get; }

        public string GetName(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.Name;
        }

        public string GetAddress(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.Address;
        }

        /// <summary>
        /// Returns false when the address starts with any of the three listed prefixes and true
        /// otherwise. The comparison is case-sensitive, and a null address throws.
        /// </summary>
        public bool IsAddressValid(Side side)
        {
            string address = this.GetAddress(side);

            if (address.StartsWith("203aef"))
            {
                return false;
            }

            if (address.StartsWith("213aef"))
            {
                return false;
            }

            if (address.StartsWith("223aef"))
            {
                return false;
            }

            return true;
        }

        public string GetSerialNumber(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.SerialNumber;
        }

        public Brand GetBrand(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.Brand;
        }

        public string GetPartnerId(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.PartnerId;
        }

        public Guid GetGuid(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.Id;
        }

        /// <summary>
        /// A device counts as monaural exactly when its partner id is the empty string; a null
        /// partner id throws NullReferenceException here and in IsConfiguredBinaural.
        /// </summary>
        public bool IsConfiguredMonaural(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.PartnerId.Equals(string.Empty);
        }

        /// <summary>
        /// The exact negation of IsConfiguredMonaural, so for a non-null partner id exactly one of
        /// the two returns true.
        /// </summary>
        public bool IsConfiguredBinaural(Side side)
        {
            return !this.HearingSystem.GetHearingAidInternal(side).BleDevice.PartnerId.Equals(string.Empty);
        }
    }
}
