using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.BondingService
{
    /// <summary>
    /// Single-id descriptor for the bonded device info access characteristic under the bonding
    /// service. This static instance is the reference used as the cache key.
    /// </summary>
    internal static class BondedDeviceInfoAccess
    {
        public const string Id = "6efab52e-3002-4764-9430-016cef4dfc87";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Bonded Device Info Access", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.BondingService.BondingService.Service);
    }
}
