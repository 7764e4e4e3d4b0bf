/*
 * Implements the adapter service for Android by closing a device's GATT connection and by turning
 * the default Bluetooth adapter on or off.
 */
using BleWrapper.Core.Services;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Android;
using Android.Bluetooth;
using Android.App;
using Android.Content;

namespace BleWrapper.Droid.Services
{
    internal class NativeAdapterService : INativeAdapterService
    {
        private AdapterStateChangeBroadcastReceiver _adapterStateChangedBroadcastReceiver;

        public void CleanUp(IDevice device)
        {
            // Only a device of the Android plugin's Device type has its GATT closed; other
            // implementations are just logged.
            Log.Message($"Closing Gatt for {device.Id}", LogChannels.BluetoothDebugging);
            (device as Device)?.CloseGatt();
        }

        public void EnableBluetooth()
        {
            // Enable only requests the change, and its boolean result is discarded.
            BluetoothAdapter.DefaultAdapter.Enable();
        }

        public void DisableBluetooth()
        {
            BluetoothAdapter.DefaultAdapter.Disable();
        }
    }
}
