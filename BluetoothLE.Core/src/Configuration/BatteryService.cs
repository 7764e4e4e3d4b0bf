/*
 * Holds the standard Battery Level characteristic UUID, 0x2A19 placed in the Bluetooth base UUID.
 */
namespace BluetoothLE.Core.BusinessLayer.Configuration
{
    public static class BatteryService
    {
        public const string BatteryLevel = "00002A19-0000-1000-8000-00805F9B34FB";
    }
}
