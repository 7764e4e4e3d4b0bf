/*
 * Describes the hearing aid identifier characteristic, which two alternative UUIDs can stand for.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Identifier of this hearing aid.
    /// </summary>
    internal static class HiId
    {
        public const string Id1 = "8b82f55d-0f0c-40bb-b422-3770fa72a864";
        public const string Id2 = "5f35c43d-e0f4-4da9-87e6-9719982cd25e";

        /// <summary>
        /// Both UUIDs are held by one descriptor, Id1 first, with the hearing aid service as
        /// parent.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("HI ID", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
