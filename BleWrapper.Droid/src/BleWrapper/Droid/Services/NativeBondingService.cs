/*
 * Bonds a BLE device on Android by asking the system to create a bond, then waiting for either a
 * bond-state broadcast or a timeout. BondNative registers a receiver that completes a shared
 * TaskCompletionSource. CreateBondNative starts bonding and arms a timer that completes the same
 * source with false. The receiver is unregistered afterwards, whatever the outcome.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using BleWrapper.Core.Services;
using Plugin.BLE.Abstractions.Contracts;
using Application = Android.App.Application;

namespace BleWrapper.Droid.Services
{
    internal class NativeBondingService:INativeBondingService
    {
        /// <summary>
        /// Kept in a field so the finally block can unregister it; each call overwrites it.
        /// </summary>
        private BluetoothBondBroadcastReceiver _bondStateChangedBroadcastReceiver;

        public async Task<bool> BondNative(IDevice device, int timeout)
        {
            try
            {
                var nativeDevice = (BluetoothDevice)device.NativeDevice;

                if (nativeDevice.BondState == Bond.Bonded)
                    return true;

                var tsBondingCompletionSource = new TaskCompletionSource<bool>();

                _bondStateChangedBroadcastReceiver = new BluetoothBondBroadcastReceiver(tsBondingCompletionSource);
                Application.Context.RegisterReceiver(_bondStateChangedBroadcastReceiver, new IntentFilter(BluetoothDevice.ActionBondStateChanged));

                var hasBonded = await CreateBondNative(nativeDevice, timeout,
                    tsBondingCompletionSource);

                // A true result from the broadcast is checked against the device's current bond
                // state.
                return hasBonded && nativeDevice.BondState == Bond.Bonded;
            }
            catch (Exception)
            {
                // Any exception reports false, including a NativeDevice that is not a
                // BluetoothDevice.
                return false;
            }
            finally
            {
                // if unregister throws than the receiver has not been registered so we need to ignore that exception.
                try { Application.Context.UnregisterReceiver(_bondStateChangedBroadcastReceiver); } catch {}
            }
        }

        private static async Task<bool> CreateBondNative(BluetoothDevice device,
            int bondingTimeout, TaskCompletionSource<bool> tsBondingCompletionSource)
        {
            // The timeout is in milliseconds: 10000 completes the task with false after ten
            // seconds, unless a bond broadcast completes it first.
            using (var timeout = new CancellationTokenSource(bondingTimeout))
            {
                device.CreateBond();

                timeout.Token.Register(() =>
                {
                    if (tsBondingCompletionSource.Task.IsCompleted == false)
                        tsBondingCompletionSource.TrySetResult(false);
                });

                var hasBonded = await tsBondingCompletionSource.Task;
                return hasBonded;
            }
        }
    }
}
