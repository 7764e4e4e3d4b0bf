/*
 * Holds the bonding service's pairing state and bonded-device list. Pairing starts as Unknown,
 * because AttributeSetter sets only Enabled or Disabled, and the table starts empty.
 */
using System.Collections.Generic;
using BleWrapper.Core.Contracts;

namespace BleWrapper.Core.GattConfig.BondingInformation
{
    [System.Obsolete("Use " + nameof(IBleHearingSystem) + "." + nameof(IBleHearingSystem.StreamingManager) + " instead ")]
    public class BondingServiceInformation
    {
        public enum PairingState
        {
            Disabled = 0x00,
            Enabled = 0x01,
            Unknown = 0x02
        }

        public PairingState Pairing { get; set; } = PairingState.Unknown;

        public List<BondedDevice> BondingTable { get; set; } = new List<BondedDevice>();
    }
}
