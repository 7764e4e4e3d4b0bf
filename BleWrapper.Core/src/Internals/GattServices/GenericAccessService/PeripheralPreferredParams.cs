/*
 * Describes the preferred connection parameters characteristic by one UUID under the Generic
 * Access service.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.GenericAccessService
{
    /// <summary>
    /// Peripheral Preferred Connection Parameters 0x2A04.
    /// </summary>
    internal static class PeripheralPreferredParams
    {
        public const string Id = "00002a04-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// Parsed once when the class is first used; a malformed Id would surface there as a
        /// TypeInitializationException.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Preferred Parameters", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.GenericAccessService.GenericAccessService.Service);
    }
}
