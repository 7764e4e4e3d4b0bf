/*
 * Handles the Android side of device connections: a retrying manual connect, forced disconnect and
 * GATT closing, MTU negotiation with retries, names for connection error codes, a bonding delay
 * for binaural hearing aids, and waiting for the hearing aid (ASHA) profile to reconnect. For the
 * ASHA path, SetUpHearingAidProfileListener obtains a profile proxy through
 * BluetoothProfileServiceListener, whose completion source signals when the system service
 * connects. The proxy's device lists are then matched to a device id by turning each MAC address
 * into a Guid. When the listener reports a lost service, _cancellationTokenSource is cancelled,
 * which ends a running reconnection wait.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.OS;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.Models;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Device = Plugin.BLE.Android.Device;
using static BleWrapper.Core.TaskExtensions;
using AppState = Foundation.Core.BusinessLayer.Manager.Lifecycle.AppLifecycleChange;

namespace BleWrapper.Droid.Services
{
    internal partial class OperatingSystemConnectionService : IOperatingSystemConnectionService
    {
        /// <summary>
        /// The delay, in milliseconds, that WorkaroundAshBondingIssue applies to the left hearing
        /// aid of a binaural pair.
        /// </summary>
        private const int BondBlockingIntervalInMs = 2500;

        private readonly ITaskHelper _taskHelper;
        private readonly IBleTrackHelper _bleTrackHelper;
        private readonly ILifecycleManager _lifecycleManager;
        private readonly IBluetoothLE _bluetoothLe;

        public OperatingSystemConnectionService(ITaskHelper taskHelper, IBleTrackHelper bleTrackHelper, ILifecycleManager lifecycleManager, IBluetoothLE bluetoothLe)
        {
            _taskHelper = taskHelper;
            _bleTrackHelper = bleTrackHelper;
            _lifecycleManager = lifecycleManager;
            _bluetoothLe = bluetoothLe;
        }

        /// <summary>
        /// Only SetUpHearingAidProfileListener assigns this proxy. The device queries below read it
        /// directly, so that setup must have succeeded before they run.
        /// </summary>
        private IBluetoothProfile HearingAidProfile {get;set;}

        private BluetoothManager _bluetoothManager;

        /// <summary>
        /// Each WaitForHearingAidProfileToBeReconnected call creates a new one, and
        /// OnServiceConnectionLost cancels it, so a profile service disconnect ends the most recent
        /// wait loop.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Becomes true only after a proxy was obtained and the lost-service handler attached.
        /// After a failed setup it stays false, so the next setup call tries again.
        /// </summary>
        private bool _profileInitialized;

        private BluetoothProfileServiceListener _bluetoothProfileListener;

        /// <summary>
        /// Initial and maximum count are 1, so only one MTU negotiation runs at a time on this
        /// instance, whatever the device.
        /// </summary>
        private SemaphoreSlim RequestMtuSemaphore { get; } = new(1, 1);

        public bool SupportsAutoConnect {get; set;} = true;

        /// <summary>
        /// Repeats ConnectAsync until the device reports connected. It acts only for a selected,
        /// disconnected device without auto connect, with Bluetooth on, and, in the background,
        /// only once the programming service has started. Failures, including cancellation, are
        /// logged and not rethrown, so callers see a normal completion.
        /// </summary>
        public async Task ConnectManuallyAsync(IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            // Records whether this call set IsConnectingManually, so the finally block clears only
            // a flag this call owns and never one held by another running call.
            var setConnectingManually = false;
            try
            {
                if (bleDevice.Selected == false)
                {
                    Log.Message("Do not connect manually - Device is not selected.", bleDevice.ToString());
                    return;
                }

                if (_bluetoothLe.IsOn == false)
                {
                    Log.Message("Do not connect manually -  BLE is not on.", bleDevice.ToString());
                    return;
                }

                if (bleDevice.IsConnected)
                {
                    return;
                }

                if (bleDevice.AutoConnectActive)
                {
                    Log.Message("Do not connect manually -  Auto connect is active.", bleDevice.ToString());
                    return;
                }

                if (_lifecycleManager.CurrentAppState == AppState.Background && bleDevice.ProgrammingServiceStarted == false)
                {
                    Log.Message("Do not connect manually - App is in Background and SPS was not started.", bleDevice.ToString());
                    return;
                }

                // The flag prevents two concurrent retry loops for the same device; it is reset in
                // the finally block by the call that set it, whatever the outcome.
                if (bleDevice.IsConnectingManually)
                {
                    Log.Message("Do not connect manually - Already connecting manually.", bleDevice.ToString());
                    return;
                }

                bleDevice.IsConnectingManually = true;
                setConnectingManually = true;

                // The registration only logs. The loop stops on cancellation through
                // ThrowIfCancellationRequested, and the catch block logs that exception like any
                // other failure.
                cancellationToken.Register(() => { Log.Message("Manual Connection task was cancelled.", bleDevice.ToString()); });

                // The loop has no delay and no attempt limit. It ends only on connection,
                // Bluetooth turning off, cancellation, or an exception from ConnectAsync.
                do
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    if (_bluetoothLe.IsOn == false)
                    {
                        return;
                    }

                    await bleDevice.ConnectAsync(cancellationToken);
                }
                while (bleDevice.IsConnected == false);
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Undefined, bleDevice.ToString());
            }
            finally
            {
                if (setConnectingManually)
                {
                    bleDevice.IsConnectingManually = false;
                }
            }
        }

        /// <summary>
        /// Wraps DeviceSupportsHearingAidProfile so that any exception is logged and counted as no
        /// ASHA support.
        /// </summary>
        private bool SupportsHearingAidProfileAsync(Guid id)
        {
            try
            {
                var supportsHearingAidProfile = DeviceSupportsHearingAidProfile(id);
                Log.Message((supportsHearingAidProfile ? "Supports" : "Does not support") + " ASHA.", id.ToString());
                return supportsHearingAidProfile;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Undefined, id.ToString());
                return false;
            }
        }

        /// <summary>
        /// Makes sure the proxy exists and waits for its service to connect. It returns early
        /// without ASHA support or when ASHA is already connected; otherwise it polls every 500 ms
        /// until ASHA connects, the token is cancelled, or the profile service is lost. A
        /// HearingAidProfileException from setup ends the wait quietly.
        /// </summary>
        public async Task WaitForHearingAidProfileToBeReconnected(Guid id, CancellationToken cancellationToken)
        {
            try
            {
                await SetUpHearingAidProfileListener(cancellationToken);
            }
            catch (HearingAidProfileException)
            {
                return;
            }

            // The completion source is read here, after any replacement by OnServiceDisconnected,
            // so this awaits the service's next connection rather than a past one.
            if (_bluetoothProfileListener.IsProxyConnected == false)
            {
                await _bluetoothProfileListener.ProxyConnectedTaskCompletionSource.Task;
            }

            // The source can complete with false, from a failed OnServiceConnected or from the
            // error path of GetHearingAidProfileAsync, so the state is checked again.
            if (_bluetoothProfileListener.IsProxyConnected == false)
            {
                Log.Error("Proxy cannot be connected.", id.ToString());
                return;
            }

            if (SupportsHearingAidProfileAsync(id) == false)
            {
                return;
            }

            if (IsHearingAidProfileConnected(id))
            {
                Log.Message("ASHA already connected.", id.ToString());
                return;
            }

            Log.Message("Waiting for ASHA to reconnect.", id.ToString());

            // Cleared when the profile service is lost or ASHA connects. One more 500 ms delay
            // still runs before the loop condition is read again.
            var waitingForReconnection = true;

            cancellationToken.Register(() =>
            {
                Log.Warning("Waiting for ASHA to connect has been cancelled.", id.ToString());
                waitingForReconnection = false;
            });

            // Created fresh for this wait, so only a service loss after this point stops it.
            _cancellationTokenSource = new CancellationTokenSource();

            while (waitingForReconnection)
            {
                if (_cancellationTokenSource.IsCancellationRequested)
                {
                    Log.Message("Stopped waiting for ASHA profile to connect, as the hearing aid profile service lost connection.", id.ToString());
                    waitingForReconnection = false;
                }

                if (IsHearingAidProfileConnected(id))
                {
                    Log.Message("ASHA is connected.", id.ToString());
                    waitingForReconnection = false;
                }

                // A cancelled cancellationToken makes this delay throw OperationCanceledException,
                // so cancellation leaves the method through that exception and not through the
                // flag.
                await Task.Delay(500, cancellationToken);
            }
        }

        /// <summary>
        /// Acts only when the plugin device is the Android Device type; for any other type the cast
        /// yields null and only the log line runs. Exceptions are logged, not thrown.
        /// </summary>
        public void CloseGatt(IBleDevice bleDevice)
        {
            try
            {
                Log.Message("Closing Gatt.", bleDevice.ToString());

                (bleDevice.Device as Device)?.CloseGatt();
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Undefined, bleDevice.ToString());
            }
        }

        /// <summary>
        /// Disconnects and then closes GATT on the Android plugin device. As in CloseGatt, other
        /// device types are skipped and exceptions are only logged.
        /// </summary>
        public void ForceDisconnect(IBleDevice bleDevice)
        {
            try
            {
                Log.Message("Forcing Disconnect.", bleDevice.ToString());

                (bleDevice.Device as Device)?.Disconnect();
                (bleDevice.Device as Device)?.CloseGatt();
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Undefined, bleDevice.ToString());
            }
        }

        /// <summary>
        /// Only the left hearing aid of a binaural pair on Android 10 or later waits. Example: a
        /// right hearing aid with a PartnerId on SDK 30 returns at once, while the left one waits
        /// 2500 ms before returning.
        /// </summary>
        public async Task WorkaroundAshBondingIssue(IBleDevice bleDevice)
        {
            //Android 10 (API 29) introduced the concept of BluetoothHearingAid, which is sometimes referred to as "ASHA" - Audio Streaming for Hearing Aids.
            //The order of events:
            //Binaural device is found over ASHA.
            //If left hearing aid is found, bond.
            //if right hearing aid is found, bond.
            //This results causes a reject of bonding authentication causing D12 pairing problems.
            //This workaround ensures a delay between bonding of left and right hearing aids.

            if (bleDevice.Platform != Platform.HearingAid)
            {
                Log.Message("Is not a D12 device - do not delay bonding", bleDevice.ToString());
                return;
            }

            if (string.IsNullOrEmpty(bleDevice.PartnerId))
            {
                Log.Message("Is not a binaural device - do not delay bonding", bleDevice.ToString());
                return;
            }

            if ((int)Build.VERSION.SdkInt < 29) //29 = Android 10 = ASHA
            {
                Log.Message($"SDK {Build.VERSION.SdkInt} cannot support ASHA - do not delay bonding", bleDevice.ToString());
                return;
            }

            // Any Side other than Left returns here, not only Right.
            if (bleDevice.Side != Side.Left)
            {
                Log.Message("It is second hearing aid to be bonded - do not delay bonding", bleDevice.ToString());
                return;
            }

            Log.Message($"Blocking bonding semaphore for {BondBlockingIntervalInMs} ms to increase the time between bonding of hearing aids. This is to workaround an ASHA related D12 issue.", bleDevice.ToString());

            await Task.Delay(BondBlockingIntervalInMs);
        }
        /// <summary>
        /// Sets ErrorMessage from ErrorCode. The two Options codes are checked before the switch,
        /// so if either equals a listed code, the Options name wins. Example: 133 gives GATT_ERROR
        /// unless it matches an Options code, and an unlisted code such as 7 gives Not specified.
        /// </summary>
        public void AddErrorDescription(DeviceErrorEventArgs errorEventArgs)
        {
            if (errorEventArgs.ErrorCode == Options.AdapterErrorCode)
            {
                errorEventArgs.ErrorMessage = "ADAPTER_OFF"; return;
            }

            if (errorEventArgs.ErrorCode == Options.MissedConnectionLostEventErrorCode)
            {
                errorEventArgs.ErrorMessage = "MISSED_CONNECTION_LOST_EVENT"; return;
            }

            switch (errorEventArgs.ErrorCode)
            {
                case 0:
                    errorEventArgs.ErrorMessage = "CON_SUCCESS";
                    break;
                case 133:
                    errorEventArgs.ErrorMessage = "GATT_ERROR";
                    break;
                case 256:
                    errorEventArgs.ErrorMessage = "CONN_CANCEL";
                    break;
                case 62:
                    errorEventArgs.ErrorMessage = "CONN_FAIL_ESTABLISH";
                    break;
                case 34:
                    errorEventArgs.ErrorMessage = "CONN_LMP_TIMEOUT";
                    break;
                case 4:
                    errorEventArgs.ErrorMessage = "CONN_NO_RESOURCES";
                    break;
                case 22:
                    errorEventArgs.ErrorMessage = "CONN_TERMINATE_LOCAL_HOST";
                    break;
                case 19:
                    errorEventArgs.ErrorMessage = "CONN_TERMINATE_PEER_USER";
                    break;
                case 8:
                    errorEventArgs.ErrorMessage = "CONN_TIMEOUT";
                    break;
                case 6:
                    errorEventArgs.ErrorMessage = "AUTOCONNECT_NOT_SUPPORTED?";
                    break;
                default:
                    errorEventArgs.ErrorMessage = "Not specified";
                    break;
            }
        }

        /// <summary>
        /// Runs under RequestMtuSemaphore and tries RequestMtuInternalAsync up to
        /// Options.RequiredMtuAttempts times, returning true on the first success. A device that is
        /// not connected, or a token cancelled before an attempt, throws out of this method; the
        /// finally block still releases the semaphore.
        /// </summary>
        public async Task<bool> RequestMtuAsync(IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            // If the wait is cancelled, the semaphore was never taken and the try block that
            // releases it never starts.
            await RequestMtuSemaphore.WaitAsync(cancellationToken);
            try
            {
                Log.Message("Entered Request MTU", bleDevice.ToString());

                for (var i = 0; i < Options.RequiredMtuAttempts; i++)
                {
                    var requestResult = await RequestMtuInternalAsync(bleDevice, cancellationToken);

                    if (requestResult)
                    {
                        return true;
                    }
                }

                // Also reached without any attempt when RequiredMtuAttempts is zero or less.
                return false;
            }
            finally
            {
                Log.Message("Leaving Request MTU", bleDevice.ToString());

                RequestMtuSemaphore.Release();
            }
        }

        /// <summary>
        /// Returns true without negotiating when the MTU already meets Options.RequiredMtu.
        /// Otherwise it requests 255 bytes and races that against a source registered with the
        /// token and Options.MtuNegotiationTimeout. It stores the result and reports whether the
        /// result meets the requirement. Failures inside the try become false so the caller
        /// retries; the checks above the try throw instead.
        /// </summary>
        private async Task<bool> RequestMtuInternalAsync(IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            // A default value, so the finally block can dispose it even when no registration was
            // made.
            var registration = new CancellationTokenRegistration();

            cancellationToken.ThrowIfCancellationRequested();

            if (bleDevice.IsConnected == false)
            {
                throw new PeripheralNotConnectedException();
            }

            if (bleDevice.Mtu >= Options.RequiredMtu)
            {
                Log.Message($"MTU is already {bleDevice.Mtu}.", bleDevice.ToString());
                return true;
            }

            try
            {
                Log.Trace("Negotiating MTU.", bleDevice.ToString());

                var tcs = new TaskCompletionSource<int>();
                registration = _taskHelper.RegisterCancellation(tcs, cancellationToken, Options.MtuNegotiationTimeout, nameof(RequestMtuInternalAsync));

                // Mtu takes whatever value is negotiated, even one below the requirement. If an
                // exception occurs, Mtu keeps its previous value.
                bleDevice.Mtu = await _taskHelper.WhenAny(bleDevice.Device.RequestMtuAsync(255), tcs);

                var areMtuRequirementsReached = bleDevice.Mtu >= Options.RequiredMtu;

                if (areMtuRequirementsReached) //At 185 text displays fine. At 255 video streaming.
                {
                    Log.Trace($"MTU is {bleDevice.Mtu} bytes.", bleDevice.ToString());
                }
                else
                {
                    var exceptionMessage = $"MTU is {bleDevice.Mtu} bytes.";
                    Log.Trace(exceptionMessage, bleDevice.ToString());
                    // The tracking task is not awaited, so the retry loop continues at once.
                    _bleTrackHelper.TrackMtuRequestResult(bleDevice, exceptionMessage, cancellationToken).AsFireAndForget();
                }

                return areMtuRequirementsReached;
            }
            catch (Exception e)
            {
                Log.Trace("Error negotiating MTU size: " + e.Message, bleDevice.ToString());
                _bleTrackHelper.TrackMtuRequestResult(bleDevice, e.Message, cancellationToken).AsFireAndForget();
                return false;
            }
            finally
            {
                await registration.DisposeAsync();
            }
        }

        /// <summary>
        /// Matches the id against the profile's devices in every connection state, so a known but
        /// disconnected hearing aid also counts as supporting ASHA.
        /// </summary>
        private bool DeviceSupportsHearingAidProfile(Guid id)
        {
            if ((int)Build.VERSION.SdkInt < 29) // 29 = Android 10 = first API supporting ASHA: https://developer.android.com/reference/kotlin/android/bluetooth/BluetoothProfile#constants_1
            {
                Log.Message(
                    $"Android 10 (API 29) is the first platform to support ASHA. So API {Build.VERSION.SdkInt} does not. This is to workaround some Android devices that erroneously return true here causing connection attempts to get stuck.",
                    "");
                return false;
            }

            // Each device's MAC address goes through ToGuid before the comparison, so the id must
            // use the same byte layout.
            return GetAllHearingAidProfileDevices().Any(device => ToGuid(device.Address).Equals(id));
        }

        private bool IsHearingAidProfileConnected(Guid id)
        {
            return GetConnectedHearingAidProfileDevices().Any(device => ToGuid(device.Address).Equals(id));
        }

        /// <summary>
        /// Puts the MAC bytes at buffer positions 10 to 15 and leaves the first ten zero. Example:
        /// AA:BB:CC:DD:EE:FF becomes 00000000-0000-0000-0000-aabbccddeeff, because the Guid
        /// byte-array constructor writes its last six bytes in order as the final group.
        /// </summary>
        private Guid ToGuid(string address)
        {
            var buffer = new byte[16];
            var macWithoutColons = address.Replace(":", "");
            // Takes every even index and parses the two hex characters there as one byte. An
            // odd-length string makes the last Substring throw, and more than six bytes do not fit
            // from index 10 in CopyTo.
            var arr = Enumerable.Range(0, macWithoutColons.Length)
                                .Where(x => x % 2 == 0)
                                .Select(x => Convert.ToByte(macWithoutColons.Substring(x, 2), 16)).ToArray();
            arr.CopyTo(buffer, 10);
            return new Guid(buffer);
        }

        /// <summary>
        /// Only devices the profile reports as connected; used for the already-connected check and
        /// the polling loop.
        /// </summary>
        private IList<BluetoothDevice> GetConnectedHearingAidProfileDevices()
        {
            return HearingAidProfile.GetDevicesMatchingConnectionStates(new[] { ProfileState.Connected });
        }

        /// <summary>
        /// All four connection states together, which covers every device the profile knows.
        /// </summary>
        private IList<BluetoothDevice> GetAllHearingAidProfileDevices()
        {
            return HearingAidProfile.GetDevicesMatchingConnectionStates(new[] { ProfileState.Disconnected, ProfileState.Connecting, ProfileState.Connected, ProfileState.Disconnecting });
        }

        //WORKAROUND: We allow device connection if a BluetoothHearingAid does not exist in order to workaround the issue whereas this exception is returned, but the BluetoothHearingAid can actually still connect.
        //We cannot check this for Android versions older than 10 (29), because they do not support ASHA.
        //We expect the BluetoothProfileServiceListener to still connect at some point in time, and here we wait for that to happen.
        public async Task SetUpHearingAidProfileListener(CancellationToken cancellationToken)
        {
            try
            {
                // After one successful setup, later calls return here even if the profile service
                // has since disconnected. Only the listener resets its own state on a disconnect.
                if (_profileInitialized)
                {
                    return;
                }

                // A null manager or adapter is reported as HearingAidProfileException, which
                // WaitForHearingAidProfileToBeReconnected treats as the end of the wait.
                _bluetoothManager = (BluetoothManager)Android.App.Application.Context.GetSystemService(Android.App.Application.BluetoothService);
                if (_bluetoothManager?.Adapter == null)
                {
                    throw new HearingAidProfileException("Bluetooth manager or adapter is null.");
                }

                // Must exist before the proxy request, because GetHearingAidProfileAsync passes it
                // to GetProfileProxy and waits on its completion source.
                _bluetoothProfileListener = new BluetoothProfileServiceListener();
                HearingAidProfile = await GetHearingAidProfileAsync(cancellationToken);

                if (HearingAidProfile == null)
                {
                    throw new HearingAidProfileException("Could not find ASHA proxy.");
                }

                // Subscribed only once a proxy is obtained; after that, a service loss cancels the
                // active reconnection wait.
                _bluetoothProfileListener.ServiceConnectionLost += OnServiceConnectionLost;
                _profileInitialized = true;
            }
            catch (HearingAidProfileException he)
            {
                // Setup failures are logged and rethrown so the caller can stop. Any other
                // exception is logged as a warning and swallowed, leaving _profileInitialized
                // false.
                Log.Message(he.Message);
                throw;
            }
            catch (Exception ex)
            {
                Log.Warning(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the listener reports the profile service as disconnected. If no wait has
        /// started yet, the source is null and nothing happens.
        /// </summary>
        private void OnServiceConnectionLost(object sender, bool e)
        {
            _cancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Requests the hearing aid proxy and waits for either the listener's completion source or
        /// the source tied to cancellation and Options.HearingAidProxyTimeout. Returns null if the
        /// request is refused, the listener reports failure, or the wait is cancelled or times out.
        /// Any other exception is rethrown after the listener's waiters are released.
        /// </summary>
        private async Task<IBluetoothProfile> GetHearingAidProfileAsync(CancellationToken cancellationToken)
        {
            var registration = new CancellationTokenRegistration();

            try
            {
                var tcs = new TaskCompletionSource<bool>();
                registration = _taskHelper.RegisterCancellation(tcs, cancellationToken, Options.HearingAidProxyTimeout, nameof(GetHearingAidProfileAsync));

                // GetProfileProxy only starts the binding, and the proxy arrives later through
                // OnServiceConnected. A null result means there was no manager or adapter.
                var success = _bluetoothManager?.Adapter?.GetProfileProxy(Android.App.Application.Context, _bluetoothProfileListener, ProfileType.HearingAid);

                if (success == null || success.Value == false)
                {
                    return null;
                }

                await _taskHelper.WhenAny(_bluetoothProfileListener.ProxyConnectedTaskCompletionSource.Task, tcs);

                // A false result from a failed OnServiceConnected yields null, which
                // SetUpHearingAidProfileListener reports as a missing proxy.
                return _bluetoothProfileListener.ProxyConnectedTaskCompletionSource.Task.Result == false ? null : _bluetoothProfileListener.BluetoothHearingAid;
            }
            catch (Exception e)
            {
                // Completing the listener's source with false releases anyone awaiting it, such as
                // WaitForHearingAidProfileToBeReconnected, instead of leaving them waiting on an
                // abandoned request.
                _bluetoothProfileListener.ProxyConnectedTaskCompletionSource.TrySetResult(false);

                if (e is OperationCanceledException || e is OperationExceededTimeoutException)
                {
                    Log.Warning(e.Message); //Warning because when the task is cancelled, the connection attempt will continue as normal.
                    return null;
                }

                Log.Exception(e); //Bluetooth might be off.
                throw;
            }
            finally
            {
                await registration.DisposeAsync();
            }
        }
    }

    /// <summary>
    /// Receives Android's profile proxy callbacks and derives from Java.Lang.Object, as Xamarin
    /// requires for implementations of Java interfaces. Its completion source links the
    /// asynchronous GetProfileProxy request to the callers awaiting the proxy.
    /// </summary>
    internal class BluetoothProfileServiceListener : Java.Lang.Object, IBluetoothProfileServiceListener
    {
        public event EventHandler<bool> ServiceConnectionLost;

        public bool IsProxyConnected { get; private set; }

        public IBluetoothProfile BluetoothHearingAid { get; private set; }

        /// <summary>
        /// OnServiceDisconnected replaces this source, so awaiters must read the property again to
        /// wait for the next connection.
        /// </summary>
        public TaskCompletionSource<bool> ProxyConnectedTaskCompletionSource { get; set; }

        public BluetoothProfileServiceListener()
        {
            ProxyConnectedTaskCompletionSource = new TaskCompletionSource<bool>();
            BluetoothHearingAid = null;
        }

        /// <summary>
        /// TrySetResult leaves a completed source unchanged. A repeated callback before any
        /// disconnect therefore updates the proxy and flag, but not the task result.
        /// </summary>
        public void OnServiceConnected(ProfileType profile, IBluetoothProfile proxy)
        {
            try
            {
                Log.Message("ASHA Bluetooth profile service listener connected.", "");
                BluetoothHearingAid = proxy;
                IsProxyConnected = true;
                ProxyConnectedTaskCompletionSource.TrySetResult(true);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                IsProxyConnected = false;
                ProxyConnectedTaskCompletionSource.TrySetResult(false);
            }
        }

        public void OnServiceDisconnected(ProfileType profile)
        {
            Log.Message("ASHA Bluetooth profile service listener disconnected.", "");
            IsProxyConnected = false;
            // The old source stays completed with true, so without a new one, waiters would treat
            // the service as connected at once.
            ProxyConnectedTaskCompletionSource = new TaskCompletionSource<bool>();
            // The argument is always false; OnServiceConnectionLost ignores it and cancels the
            // current reconnection wait.
            ServiceConnectionLost?.Invoke(this, false);
        }
    }
}
