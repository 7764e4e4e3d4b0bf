/*
 * Holds the programming service's UUID and the IBleService that its four request and response
 * characteristic classes point to.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.ProgrammingService
{
    /// <summary>
    /// Programming service: control and data request/response pairs.
    /// </summary>
    internal static class ProgrammingService
    {
        public const string Id = "c8f7a831-21b2-45b8-87f8-bd49a13eff49";

        /// <summary>
        /// Static initializers run in textual order, so Ids must stay above Service, or Service
        /// would receive null.
        /// </summary>
        public static readonly Guid[] Ids = { Guid.Parse(Id) };

        public static readonly IBleService Service = new BleService(Ids);
    }
}
