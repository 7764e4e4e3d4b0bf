/*
 * Describes the service changed characteristic by one UUID. Its parent is the Generic Attribute
 * service, not Generic Access.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.GenericAttributeService
{
    /// <summary>
    /// Standard Service Changed 0x2A05.
    /// </summary>
    internal static class ServiceChanged
    {
        public const string Id = "00002a05-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// Parsed once when the class is first used; a malformed Id would throw a
        /// TypeInitializationException there.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Service Changed", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.GenericAttributeService.GenericAttributeService.Service);
    }
}
