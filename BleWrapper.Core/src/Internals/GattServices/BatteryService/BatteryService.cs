using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.BatteryService
{
    /// <summary>
    /// Battery service descriptor with two alternative ids, tried in this array order against the
    /// device's services during characteristic lookup.
    /// </summary>
    internal static class BatteryService
    {
        public const string Id1 = "0000180f-0000-1000-8000-00805f9b34fb";

        public const string Id2 = "56772eaf-2153-4f74-acf3-4368d99fbf5a";

        public static readonly Guid[] Ids = { Guid.Parse(Id1), Guid.Parse(Id2) };

        public static readonly IBleService Service = new BleService(Ids);
    }
}
