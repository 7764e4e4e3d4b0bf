/*
 * Holds the Generic Attribute service descriptor that its characteristics name as their parent.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.GenericAttributeService
{
    /// <summary>
    /// Standard Generic Attribute service 0x1801.
    /// </summary>
    internal static class GenericAttributeService
    {
        public const string Id = "00001801-0000-1000-8000-00805f9b34fb";

        public static readonly Guid[] Ids = { Guid.Parse(Id) };

        /// <summary>
        /// Ids is declared above and so initialized first; moving it below this line would pass
        /// null here.
        /// </summary>
        public static readonly IBleService Service = new BleService(Ids);
    }
}
