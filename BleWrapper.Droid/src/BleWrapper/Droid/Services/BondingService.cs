/*
 * Bonds a Bluetooth device on Android through the native bonding API, wrapped in retries and a
 * per-device lock. BondAsync checks that the adapter is on and that the device is not already
 * paired, takes the GAP semaphore for the device id, then runs up to Options.BondingAttempts
 * attempts of BondNative, each racing against one completion source shared by all attempts.
 * BondNative registers a bond-state broadcast receiver holding a completion source, starts
 * CreateBond, and awaits that source; cancelling an attempt completes it with false. Outcomes
 * other than success are reported to the tracking helper without awaiting, and the semaphore is
 * released in the outer finally.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using Java.Util;
using Plugin.BLE.Abstractions.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static BleWrapper.Core.TaskExtensions;

namespace BleWrapper.Droid.Services
{
    internal class BondingService : IBondingService
    {
        private readonly IBluetoothLE _bluetoothLe;
        private readonly IBleTrackHelper _bleTrackHelper;
        private readonly ITaskHelper _taskHelper;
        private readonly IOperatingSystemConnectionService _operatingSystemConnectionService;

        /// <summary>
        /// Set by BondNative to the receiver of the latest attempt; unregistering is done through
        /// BondNative's local variable.
        /// </summary>
        private BluetoothBondBroadcastReceiver _bondStateChangedBroadcastReceiver;

        public BondingService(IBluetoothLE bluetoothLe, IBleTrackHelper bleTrackHelper, ITaskHelper taskHelper, IOperatingSystemConnectionService operatingSystemConnectionService)
        {
            _bluetoothLe = bluetoothLe;
            _bleTrackHelper = bleTrackHelper;
            _taskHelper = taskHelper;
            _operatingSystemConnectionService = operatingSystemConnectionService;
        }

        public async Task<bool> BondAsync(IBleDevice device, CancellationToken cancellationToken)
        {
            // Declared outside the try so the finally can dispose it even if registration never
            // happened; disposing a default registration does nothing.
            CancellationTokenRegistration tokenRegistration = default;
            cancellationToken.ThrowIfCancellationRequested();

            if (!_bluetoothLe.IsOn)
            {
                throw new BleIsSwitchedOffException();
            }

            // An already paired device returns here, before the GAP semaphore is taken.
            if (GetBondState(device) == BondState.Bonded)
            {
                Log.Message("Is already bonded.", device.ToString());
                return true;
            }

            // Awaited before the try, so if the wait throws, the finally that releases the
            // semaphore does not run.
            await Options.WaitGapSemaphore(device.Id, cancellationToken, nameof(BondAsync));
            try
            {
                var timeoutCompletionSource = new TaskCompletionSource<bool>();
                // The window passed is timeout times attempts, so it covers the whole loop rather
                // than each attempt; for example a timeout of 10 with 3 attempts gives 30.
                tokenRegistration = _taskHelper.RegisterCancellation(timeoutCompletionSource, cancellationToken,
                    Options.BondingTimeout * Options.BondingAttempts, nameof(BondAsync));

                for (int i = 0; i < Options.BondingAttempts; i++)
                {
                    Log.Trace($"Bonding. ({i})", device.ToString());
                    // Linked to the caller's token so the finally can stop only this attempt's
                    // BondNative wait, leaving the caller's token untouched.
                    using var attemptCts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                    try
                    {
                        var bthPossibtyNotBonded =
                            await _taskHelper.WhenAny(BondNative(device, attemptCts.Token),
                                timeoutCompletionSource);
                        // A false result, such as a cancelled attempt or a bond that did not end
                        // in the Bonded state, moves on to the next attempt.
                        if (!bthPossibtyNotBonded) continue;
                    }
                    catch (OperationCanceledException)
                    {
                        // Rethrown so that cancellation is not caught below as an ordinary failed
                        // attempt; the outer catch then tracks it and rethrows.
                        throw;
                    }
                    catch (Exception exc)
                    {
                        Log.Warning($"{i + 1}. attempt to bond failed: {exc.Message}", device.ToString());
                        continue;
                    }
                    finally
                    {
                        // Runs on success too, where it only ends the already completed wait; on a
                        // failed attempt it ends a pending wait so BondNative unregisters its
                        // receiver before the next try.
                        attemptCts.Cancel();
                    }

                    Log.Trace("Bonded.", device.ToString());

                    await _operatingSystemConnectionService.WorkaroundAshBondingIssue(device);
                    return true;
                }

                Log.Trace("Not bonded.", device.ToString());
                // Reached only when every attempt failed; the tracking call is not awaited.
                _bleTrackHelper.TrackBondingResult(device, "Error", cancellationToken).AsFireAndForget();
                return false;
            }
            catch (Exception exc)
            {
                Log.Trace("Error bonding.", device.ToString());
                _bleTrackHelper.TrackBondingResult(device, exc.Message, cancellationToken).AsFireAndForget();
                throw;
            }
            finally
            {
                await tokenRegistration.DisposeAsync();
                Options.ReleaseGapSemaphore(device.Id, nameof(BondAsync));
            }
        }

        public bool RequiresDisconnection(IBleDevice bleDevice)
        {
            // if not d12 then don't require disconnection
            if (bleDevice.Platform != Platform.D12)
            {
                Log.Message($"Is not a D12 device ({bleDevice.Platform}) - does not need to be disconnected before bonding.", bleDevice.ToString());
                return false;
            }

            // if it's a d12 with a sdk version of < 29 then don't require disconnection
            if ((int)Build.VERSION.SdkInt < 29)
            {
                Log.Message($"Is SDK version {Build.VERSION.SdkInt} and therefore does not support ASHA - does not need to be disconnected before bonding.", bleDevice.ToString());
                return false;
            }

            // if it's a d12 with a sdk version >= 29 then require disconnection because ASHA might be in use
            Log.Message($"Is potentially a ASHA setup - so disconnect before bonding is required.", bleDevice.ToString());
            return true;
        }

        /// <summary>
        /// Returns true only if the completion source gave true and the native device reports
        /// Bonded afterwards; every exception is logged and mapped to false.
        /// </summary>
        private async Task<bool> BondNative(IBleDevice device, CancellationToken cancellationToken)
        {
            BluetoothBondBroadcastReceiver receiver = null;
            try
            {
                var nativeDevice = (BluetoothDevice)device.Device.NativeDevice;
                if (nativeDevice.BondState == Bond.Bonded)
                {
                    return true;
                }

                var tsBondingCompletionSource = new TaskCompletionSource<bool>();
                receiver = new BluetoothBondBroadcastReceiver(tsBondingCompletionSource);
                _bondStateChangedBroadcastReceiver = receiver;
                // Registered before CreateBond so that a bond-state broadcast sent right after the
                // call is not missed.
                Application.Context.RegisterReceiver(receiver, new IntentFilter(BluetoothDevice.ActionBondStateChanged));
                var result = await CreateBondNative(nativeDevice, cancellationToken, tsBondingCompletionSource);
                return result && nativeDevice.BondState == Bond.Bonded;
            }
            catch (Exception exc)
            {
                Log.Exception(exc, null, LogChannels.Ble, device.ToString());
                return false;
            }
            finally
            {
                // The receiver is still null after the early Bonded return or a failed cast, so
                // unregister errors are swallowed here.
                try
                {
                    Application.Context.UnregisterReceiver(receiver);
                }
                catch
                {
                    // ignore unregister exceptions
                }
            }
        }

        /// <summary>
		/// Gets the <see cref="BondState"/> of a Bluetooth device
		/// </summary>
		/// <returns>The bond state of the device</returns>
		/// <param name="device">The Bluetooth device to check</param>
		public BondState GetBondState(IBleDevice device)
        {
            if (!_bluetoothLe.IsOn)
            {
                return BondState.Bluetooth_Off;
            }

            // Decides from the adapter's paired-device list matched by Id, not from the native
            // BondState, so a device still bonding counts as NotBonded.
            List<IDevice> pairedDevices = _bluetoothLe.Adapter.GetPairedDevices();

            var isPaired = pairedDevices.Any(d => d.Id.Equals(device.Id));
            if (!isPaired)
            {
                return BondState.NotBonded;
            }

            return BondState.Bonded;
        }

        private static async Task<bool> CreateBondNative(BluetoothDevice device, CancellationToken cancellationToken,
            TaskCompletionSource<bool> tsBondingCompletionSource)
        {
            // The return value of CreateBond is not checked; the result comes only from the
            // completion source.
            device.CreateBond(); // opens the bonding dialog on the device

            // Cancellation completes the source with false, which ends the await below; the
            // IsCompleted check and TrySetResult both leave a result that is already set alone.
            var registration = cancellationToken.Register(() =>
            {
                if (!tsBondingCompletionSource.Task.IsCompleted)
                {
                    tsBondingCompletionSource.TrySetResult(false);
                }
            });

            var result = await tsBondingCompletionSource.Task;
            registration.Dispose();
            return result;
        }
    }
}
