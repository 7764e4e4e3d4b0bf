using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.BondingService
{
    /// <summary>
    /// Single-id descriptor for the device type input characteristic under the bonding service.
    /// This static instance is the reference used as the cache key.
    /// </summary>
    internal static class DeviceTypeInput
    {
        public const string Id = "62dcc92f-59c2-4228-9a11-c85f18773530";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Device Type Input", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.BondingService.BondingService.Service);
    }
}
