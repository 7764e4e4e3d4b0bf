/*
 * Holds the battery level that AttributeSetter fills from a one-byte GATT read. Only assembly code
 * can set it.
 */
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.Contracts;

namespace BleWrapper.Core.GattConfig.BatteryInformation
{
    [System.Obsolete("Use " + nameof(IBleHearingSystem) + "." + nameof(IBleHearingSystem.BatteryManager) + " instead")]
    public class BatteryInformation
    {
        public int Level { get; internal set; }
    }
}
