/*
 * Names the Data RSP characteristic of ProgrammingService.Service by two UUIDs, parsed into one
 * shared static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.ProgrammingService
{
    /// <summary>
    /// Data responses, delivered through notifications.
    /// </summary>
    internal static class DataResponse
    {
        public const string Id1 = "c8f7a68a-21b2-45b8-87f8-bd49a13eff49";
        public const string Id2 = "c8f72fef-21b2-45b8-87f8-bd49a13eff49";

        /// <summary>
        /// A string that Guid.Parse rejects would make this class fail its type initialization on
        /// first use.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Data RSP", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.ProgrammingService.ProgrammingService.Service);
    }
}
