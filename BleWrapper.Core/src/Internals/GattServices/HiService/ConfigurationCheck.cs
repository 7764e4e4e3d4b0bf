/*
 * Describes the configuration checksum characteristic by one UUID under the hearing aid service.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Checksum of the configuration file.
    /// </summary>
    internal static class ConfigurationCheck
    {
        public const string Id = "8b823656-0f0c-40bb-b422-3770fa72a864";

        /// <summary>
        /// Created once on first access of the class and shared by all readers.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Configuration Check", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
