using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// Basic control commands (volume, program, ...). The first UUID is the one the protocol
    /// manager takes as the sign of the basic control protocol.
    /// </summary>
    internal static class BasicControlCommand
    {
        public const string Id1 = "c8f747ac-21b2-45b8-87f8-bd49a13eff49";
        public const string Id2 = "8b8276e8-0f0c-40bb-b422-3770fa72a864";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Basic Control Command", new[] { Guid.Parse(Id1), Guid.Parse(Id2) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
