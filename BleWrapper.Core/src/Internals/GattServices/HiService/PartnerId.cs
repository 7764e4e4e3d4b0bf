/*
 * Names the Partner HI ID characteristic of HiService.Service by two UUIDs, parsed into one shared
 * static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Identifier of the partner hearing aid of a binaural pair.
    /// </summary>
    internal static class PartnerId
    {
        public const string Id1 = "8b820369-0f0c-40bb-b422-3770fa72a864";
        public const string Id2 = "353ecc73-4d2c-421b-ac1c-8dcb35cd4477";

        /// <summary>
        /// Both UUIDs go to BleCharacteristic in the order Id1, Id2, and they are parsed once, in
        /// the static initializer.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Partner HI ID", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
