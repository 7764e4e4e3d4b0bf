/*
 * Describes the characteristic that reports the hearing aid's side, listed under two alternative
 * UUIDs.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Side of the hearing aid (left or right).
    /// </summary>
    internal static class Ear
    {
        public const string Id1 = "8b8246c8-0f0c-40bb-b422-3770fa72a864";
        public const string Id2 = "d28617fe-0ad5-40c5-a04a-bc89051ff755";

        /// <summary>
        /// Both UUIDs go into one descriptor, Id1 first, under the shared hearing aid service.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Ear", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
