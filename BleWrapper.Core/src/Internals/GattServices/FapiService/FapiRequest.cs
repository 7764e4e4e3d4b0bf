using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.FapiService
{
    /// <summary>
    /// Single-id descriptor for the FAPI request characteristic under the FAPI service. This static
    /// instance is the reference used as the cache key.
    /// </summary>
    internal static class FapiRequest
    {
        public const string Id = "c8f723da-21b2-45b8-87f8-bd49a13eff49";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("FAPI Request", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.FapiService.FapiService.Service);
    }
}
