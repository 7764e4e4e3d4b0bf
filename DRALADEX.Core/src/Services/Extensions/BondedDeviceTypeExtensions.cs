/*
 * Treats a bonded device type as streaming only when it is one of the two streaming kinds; every
 * other type is not streaming.
 */
using BleWrapper.Core.GattConfig.BondingInformation;

namespace DRALADEX.Core.Services.Extensions
{
    public static class BondedDeviceTypeExtensions
    {
        public static bool IsStreamingDevice(this BondedDevice.DeviceType type)
        {
            return type == BondedDevice.DeviceType.StreamingHohTws ||
                   type == BondedDevice.DeviceType.StreamingHohTwsBrigde;
        }
    }
}
