/*
 * Gives callers a way to switch the Android device's default Bluetooth adapter on or off.
 */
using BleWrapper.Core.Internals.Contracts;
using Android.Bluetooth;

namespace BleWrapper.Droid.Services
{
    internal class AdapterService : IAdapterService
    {
        public void EnableBluetooth()
        {
            BluetoothAdapter.DefaultAdapter.Enable();
        }

        public void DisableBluetooth()
        {
            BluetoothAdapter.DefaultAdapter.Disable();
        }
    }
}
