using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.FapiService
{
    /// <summary>
    /// FAPI service descriptor with one id, used as the owning service by both the request and the
    /// response characteristic descriptors.
    /// </summary>
    internal static class FapiService
    {
        public const string Id = "d1d4dc2a-215f-44d2-b44c-0f4de3c91af2";

        public static readonly Guid[] Ids = { Guid.Parse(Id) };

        public static readonly IBleService Service = new BleService(Ids);
    }
}
