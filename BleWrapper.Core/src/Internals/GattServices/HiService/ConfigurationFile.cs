/*
 * Describes the configuration file characteristic by a single UUID, with the hearing aid service
 * as its parent.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Configuration file, delivered frame by frame through notifications.
    /// </summary>
    internal static class ConfigurationFile
    {
        public const string Id = "c8f76c20-21b2-45b8-87f8-bd49a13eff49";

        /// <summary>
        /// Static readonly, so the same descriptor instance is used for every read and
        /// subscription.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Configuration File", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
