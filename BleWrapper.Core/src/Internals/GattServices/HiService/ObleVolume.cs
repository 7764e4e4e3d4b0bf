/*
 * Names the OBLE Volume characteristic of HiService.Service by two UUIDs, parsed into one shared
 * static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Streaming volume.
    /// </summary>
    internal static class ObleVolume
    {
        public const string Id1 = "8b820c6d-0f0c-40bb-b422-3770fa72a864";
        public const string Id2 = "50632720-4c0f-4bc4-960a-2404bdfdfbca";

        /// <summary>
        /// A string that Guid.Parse rejects would make this class fail its type initialization on
        /// first use.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("OBLE Volume", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
