/*
 * Names the Control RSP characteristic of ProgrammingService.Service by two UUIDs, parsed into one
 * shared static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.ProgrammingService
{
    /// <summary>
    /// Control responses, delivered through notifications.
    /// </summary>
    internal static class ControlResponse
    {
        public const string Id1 = "c8f73dc3-21b2-45b8-87f8-bd49a13eff49";
        public const string Id2 = "c8f70447-21b2-45b8-87f8-bd49a13eff49";

        /// <summary>
        /// Because Id1 and Id2 are constants, code can read them as text without running this
        /// initializer or its Guid.Parse calls.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Control RSP", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.ProgrammingService.ProgrammingService.Service);
    }
}
