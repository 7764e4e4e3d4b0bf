using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.BondingService
{
    /// <summary>
    /// Single-id descriptor for the pairing state characteristic under the bonding service. This
    /// static instance is the reference used as the cache key.
    /// </summary>
    internal static class PairingState
    {
        public const string Id = "ebee6f69-70b6-4bb9-b13b-9ba84953c233";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Pairing State", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.BondingService.BondingService.Service);
    }
}
