/*
 * Describes the appearance characteristic by one UUID, with Generic Access as its parent service.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.GenericAccessService
{
    /// <summary>
    /// Standard Appearance 0x2A01.
    /// </summary>
    internal static class ServiceAppearance
    {
        public const string Id = "00002a01-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// Static readonly, so every caller gets the same descriptor instance for the app's
        /// lifetime.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Appearance", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.GenericAccessService.GenericAccessService.Service);
    }
}
