/*
 * Describes one GATT characteristic by a single UUID and attaches it to the Generic Access
 * service.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.GenericAccessService
{
    /// <summary>
    /// Standard Device Name 0x2A00.
    /// </summary>
    internal static class DeviceName
    {
        public const string Id = "00002a00-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// The parent is read from GenericAccessService.Service, so every Generic Access
        /// characteristic shares that one service object.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Device Name", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.GenericAccessService.GenericAccessService.Service);
    }
}
