using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Free data the app may store on the hearing aid.
    /// </summary>
    internal static class AppData
    {
        public const string Id = "c8f714d6-21b2-45b8-87f8-bd49a13eff49";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("App Data", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
