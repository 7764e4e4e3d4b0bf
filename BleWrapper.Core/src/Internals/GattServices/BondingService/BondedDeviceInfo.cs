using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.BondingService
{
    /// <summary>
    /// Single-id descriptor for the bonded device info characteristic under the bonding service.
    /// This static instance is the reference used as the cache key.
    /// </summary>
    internal static class BondedDeviceInfo
    {
        public const string Id = "34dfc7cb-5252-430b-ba6d-df2fe87914e7";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Bonded Device Info", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.BondingService.BondingService.Service);
    }
}
