/*
 * Describes the privacy flag characteristic by one UUID, with Generic Access as its parent
 * service.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.GenericAccessService
{
    /// <summary>
    /// Peripheral Privacy Flag 0x2A02.
    /// </summary>
    internal static class PeripheralPrivacyFlag
    {
        public const string Id = "00002a02-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// Built once on first access of the class and shared by every reader afterwards.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Privacy Flag", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.GenericAccessService.GenericAccessService.Service);
    }
}
