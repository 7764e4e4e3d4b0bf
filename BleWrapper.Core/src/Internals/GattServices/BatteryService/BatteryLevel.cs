/*
 * Battery level characteristic descriptor with two alternative ids. Within each matching battery
 * service, lookups try Id1 before Id2, and this static instance is the key used by the
 * characteristic cache.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.BatteryService
{
    internal static class BatteryLevel
    {
        public const string Id1 = "00002a19-0000-1000-8000-00805f9b34fb";

        public const string Id2 = "d5d0affb-35b8-4fdc-a50b-f777c90293b8";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Battery Level", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BatteryService.Service);
    }
}
