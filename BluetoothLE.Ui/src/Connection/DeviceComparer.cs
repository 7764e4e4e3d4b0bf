/*
 * Compares Plugin.BLE devices by Id alone, so two IDevice objects with the same Id count as equal
 * and hash alike in sets and dictionaries.
 */
namespace BluetoothLE.Ui.Connection
{
    public class DeviceComparer : System.Collections.Generic.IEqualityComparer<Plugin.BLE.Abstractions.Contracts.IDevice>
    {
        public bool Equals(Plugin.BLE.Abstractions.Contracts.IDevice x, Plugin.BLE.Abstractions.Contracts.IDevice y)
        {
            return x.Id.Equals(y.Id);
        }

        public int GetHashCode(Plugin.BLE.Abstractions.Contracts.IDevice obj)
        {
            return obj.Id.GetHashCode();
        }
    }
}
