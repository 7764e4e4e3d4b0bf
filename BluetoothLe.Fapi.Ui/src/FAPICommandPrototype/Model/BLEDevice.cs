/*
 * Pairs a discovered device with the display name chosen for it.
 */
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Model
{
    public class BLEDevice
    {
        public string Name { get; set; }
        public IDevice Device { get; set; }
    }
}
