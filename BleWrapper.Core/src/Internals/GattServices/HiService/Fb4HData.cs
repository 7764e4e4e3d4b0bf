/*
 * Describes the activity data characteristic by one UUID under the hearing aid service.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Activity data frames.
    /// </summary>
    internal static class Fb4HData
    {
        public const string Id = "c8f73c59-21b2-45b8-87f8-bd49a13eff49";

        /// <summary>
        /// Parsed once on first use of the class; a malformed Id would throw there.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("FB4H Data", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
