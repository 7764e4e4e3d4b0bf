/*
 * Holds the Generic Access service descriptor that its characteristics name as their parent.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.GenericAccessService
{
    /// <summary>
    /// Standard Generic Access service 0x1800.
    /// </summary>
    internal static class GenericAccessService
    {
        public const string Id = "00001800-0000-1000-8000-00805f9b34fb";

        public static readonly Guid[] Ids = { Guid.Parse(Id) };

        /// <summary>
        /// Static initializers run in textual order, so Ids must stay above this line or the
        /// service would be built from null.
        /// </summary>
        public static readonly IBleService Service = new BleService(Ids);
    }
}
