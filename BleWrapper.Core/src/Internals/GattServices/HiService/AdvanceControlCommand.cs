/*
 * Describes the advanced control characteristic of the hearing aid service, which can be known
 * under either of two UUIDs.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Advanced control commands.
    /// </summary>
    internal static class AdvanceControlCommand
    {
        public const string Id1 = "c8f74ffb-21b2-45b8-87f8-bd49a13eff49";
        public const string Id2 = "c8f76c2c-21b2-45b8-87f8-bd49a13eff49";

        /// <summary>
        /// Both UUIDs sit in one descriptor, Id1 first, with the shared hearing aid service as
        /// parent.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Advanced Control Command", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
