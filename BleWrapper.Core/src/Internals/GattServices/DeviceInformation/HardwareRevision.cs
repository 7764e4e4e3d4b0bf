using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.DeviceInformation
{
    /// <summary>
    /// Single-id descriptor for the hardware revision characteristic under the device information
    /// service. This static instance is the reference used as the cache key.
    /// </summary>
    internal static class HardwareRevision
    {
        public const string Id = "00002a27-0000-1000-8000-00805f9b34fb";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Hardware Revision", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.DeviceInformation.DeviceInformation.Service);
    }
}
