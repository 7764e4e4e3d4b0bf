using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.DeviceInformation
{
    /// <summary>
    /// Device information service descriptor with one id, shared as the owning service by the
    /// revision, name, model and serial descriptors.
    /// </summary>
    internal static class DeviceInformation
    {
        public const string Id = "0000180a-0000-1000-8000-00805f9b34fb";

        public static readonly Guid[] Ids = { Guid.Parse(Id) };

        public static readonly IBleService Service = new BleService(Ids);
    }
}
