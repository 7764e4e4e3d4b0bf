using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.BondingService
{
    /// <summary>
    /// Bonding service descriptor with one id, used as the owning service by the bonding
    /// characteristic descriptors in this namespace.
    /// </summary>
    internal static class BondingService
    {
        public const string Id = "0a23ae62-c4c2-43d1-87b1-e8c83839a063";

        public static readonly Guid[] Ids = { Guid.Parse(Id) };

        public static readonly IBleService Service = new BleService(Ids);
    }
}
