/*
 * Names the Control REQ characteristic of ProgrammingService.Service by two UUIDs, parsed into one
 * shared static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.ProgrammingService
{
    /// <summary>
    /// Control requests to the programming service.
    /// </summary>
    internal static class ControlRequest
    {
        public const string Id1 = "c8f79c9a-21b2-45b8-87f8-bd49a13eff49";
        public const string Id2 = "c8f75466-21b2-45b8-87f8-bd49a13eff49";

        /// <summary>
        /// This line reads ProgrammingService.Service, so that class is initialized before this
        /// field is set.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Control REQ", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.ProgrammingService.ProgrammingService.Service);
    }
}
