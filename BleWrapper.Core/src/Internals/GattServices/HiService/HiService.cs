using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Hearing aid control service. The device generations publish it under different UUIDs; they are
    /// searched in this order, the one the GATT catalogue lists first coming first.
    /// </summary>
    internal static class HiService
    {
        public const string Id1 = "8b821572-0f0c-40bb-b422-3770fa72a864";
        public const string Id2 = "c8f7d5ad-21b2-45b8-87f8-bd49a13eff49";
        public const string Id3 = "62f7e35b-7763-4200-8688-f50ec96816ef";
        public const string Id4 = "c8f777d0-21b2-45b8-87f8-bd49a13eff49";
        public const string Id5 = "56772eaf-2153-4f74-acf3-4368d99fbf5a";

        public static readonly Guid[] Ids = { Guid.Parse(Id1), Guid.Parse(Id2), Guid.Parse(Id3), Guid.Parse(Id4), Guid.Parse(Id5) };

        public static readonly IBleService Service = new BleService(Ids);
    }
}
