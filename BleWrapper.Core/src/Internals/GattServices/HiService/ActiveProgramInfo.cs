using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// State of the active program; each device generation has its own UUID (BleProtocolsManager
    /// maps the found UUID to the protocol version 1.0 to 5.0).
    /// </summary>
    internal static class ActiveProgramInfo
    {
        public const string Id1 = "c8f7fac0-21b2-45b8-87f8-bd49a13eff49";
        public const string Id2 = "8b8225e0-0f0c-40bb-b422-3770fa72a864";
        public const string Id3 = "c8f7a5ab-21b2-45b8-87f8-bd49a13eff49";
        public const string Id4 = "c8f79346-21b2-45b8-87f8-bd49a13eff49";
        public const string Id5 = "c8f7ac86-21b2-45b8-87f8-bd49a13eff49";

        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Active program info", new[] { Guid.Parse(Id1), Guid.Parse(Id2), Guid.Parse(Id3), Guid.Parse(Id4), Guid.Parse(Id5) }, BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
