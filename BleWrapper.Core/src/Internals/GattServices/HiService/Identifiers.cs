using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.HiService
{
    /// <summary>
    /// 10-byte identifiers (HI type at bytes 2..7, brand identifier at byte 8). No UUID for it
    /// stands in the program, so it is never found and brand and CROS detection take the
    /// manufacturer-name path.
    /// </summary>
    internal static class Identifiers
    {
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Identifiers", new Guid[0], BleWrapper.Core.Internals.GattServices.HiService.HiService.Service);
    }
}
