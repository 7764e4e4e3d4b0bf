/*
 * Connects the cross-platform BLE device abstraction to Android's native Bluetooth device. It can
 * start bonding, check whether a device is already bonded, and close the plugin's GATT connection.
 */
using BluetoothLE.Core.BusinessLayer.Communication;
using Plugin.BLE.Abstractions.Contracts;
using Android.Bluetooth;
using Plugin.BLE.Android;

namespace BluetoothLE.Droid.ApplicationLayer.Communication
{
    public class AndroidBleAdapter : IAndroidBleAdapter
    {
        private BluetoothDevice _bluetoothdevice;

        public void CreateBond(IDevice hi)
        {
            _bluetoothdevice = (BluetoothDevice) hi.NativeDevice;
            _bluetoothdevice.CreateBond();
        }

        public bool IsBleDeviceBonded(IDevice hi)
        {
            _bluetoothdevice = (BluetoothDevice) hi.NativeDevice;
            return Bond.Bonded == _bluetoothdevice.BondState;
        }

        /// <summary>
        /// Does nothing when the device is not the plugin's Android Device type, because the
        /// as-cast then yields null.
        /// </summary>
        public void CloseGattReference(IDevice device)
        {
            (device as Device)?.CloseGatt();
        }
    }
}
