/*
 * Wraps an IDevice in a BLEDevice, taking the name from Utils.DeviceNameOrId.
 */
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Model
{
    public static class BLEDeviceExtension
    {
        public static BLEDevice ToBleDevice(this IDevice device)
        {
            return new BLEDevice { Device = device, Name = Utils.DeviceNameOrId(device) };
        }
    }
}
