/*
 * Holds a pairing flag and an address that stays -1 until something assigns it.
 */
namespace BleWrapper.Core.GattConfig.AcousticInformation
{
    using System;

    [Obsolete("Use IBleHearingSystem.AcousticAddressManager instead")]
    public class AcousticInformation
    {
        public bool IsPaired { get; set; }
        public int Address { get; set; } = -1;
    }
}
