/*
 * Reports BLE connection, discovery, device-information and workflow failures as named events
 * carrying string key/value properties. Each event goes to an optional App Center tracker, and
 * Print writes the same text to the log. Each async Track method drops its event if its
 * cancellation token is already cancelled, then calls DeviceLostConnection. That call waits up to
 * ConnectionLostDelay milliseconds and suppresses the event when the link is already down or drops
 * during that window, so an event is sent only if the device stays connected for the whole delay.
 * The synchronous methods report at once without that wait.
 */
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Logger.AppCenter;
using Foundation.Core.BusinessLayer.MetaInformation;
using FapiProtocol.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices;
using BleWrapper.Core.Internals.Prepare;
using Foundation.Core.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;
namespace BleWrapper.Core.Internals.Tracking
{
    using GenericAccessService = BleWrapper.Core.Internals.GattServices.GenericAccessService;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using BondState = BleWrapper.Core.Models.BondState;
    internal class BleTrackHelper : IBleTrackHelper
    {
        /// <summary>
        /// Turns numeric FAPI error codes into descriptions; only TrackFapiCommunicationError uses
        /// it.
        /// </summary>
        private readonly IFapiErrorCodeParser _fapiErrorCodeParser;
        /// <summary>
        /// Every event title starts with this prefix, for example "[Foundation] [BLE] [LowLevel]
        /// MTU: Error [v2]", so all events from this class can be found together.
        /// </summary>
        private const string Tag = "[Foundation] [BLE]";
        private IEnvironmentInfoProvider EnvironmentInfoProvider { get; }

        /// <summary>
        /// Can be null, because the constructor defaults it. Every send goes through ?., so events
        /// are then only written to the log.
        /// </summary>
        private IAppCenterTracker AppCenterTracker { get; }

        /// <summary>
        /// Read from the environment provider on each use. IsDeviceName compares it with Android.
        /// </summary>
        private OperatingSystem OperatingSystem => EnvironmentInfoProvider.EnvironmentInformation.OperationSystem;

        /// <summary>
        /// The number of milliseconds DeviceLostConnection waits for a disconnect before letting an
        /// event through. With the default of 21000, an event reaches the tracker about 21 s after
        /// the call. A value of 0 lets the timer fire at once. A value of -1 never completes while
        /// the device stays connected. Values below -1 make the CancellationTokenSource constructor
        /// throw, and the caller's catch logs that.
        /// </summary>
        public int ConnectionLostDelay { get; set; } = 21000;

        public BleTrackHelper(IEnvironmentInfoProvider environmentInfoProvider, IFapiErrorCodeParser fapiErrorCodeParser, IAppCenterTracker appCenterTracker = null)
        {
            _fapiErrorCodeParser = fapiErrorCodeParser;
            EnvironmentInfoProvider = environmentInfoProvider;
            AppCenterTracker = appCenterTracker;
        }

        /// <summary>
        /// Sent at once with no connection-lost wait. A null device skips the event, null reason or
        /// domain become empty strings, and Device is read through ?. so a missing platform device
        /// gives an empty State.
        /// </summary>
        public void TrackConnectionError(IBleDevice device, string reason, string errorDomain)
        {
            try
            {
                if (device == null) return;
                var title = $"{Tag} [LowLevel] Connect: Error [v2]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason ?? "" },
                    { "ErrorDomain", errorDomain ?? "" },
                    { "BondState", $"{device.BondState}" ?? "" },
                    { "State", $"{device.Device?.State}" ?? "" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Runs in this order: cancellation check, then the wait in DeviceLostConnection, then the
        /// send. The token is read only before the wait, so cancelling during the wait does not
        /// stop the event. State is read after the wait.
        /// </summary>
        public async Task TrackMtuRequestResult(IBleDevice device, string reason, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(device)) return;
                var title = $"{Tag} [LowLevel] MTU: Error [v2]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason },
                    { "BondState", $"{device.BondState}" },
                    { "State", $"{device.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Gated and built the same way as TrackMtuRequestResult; only the title differs.
        /// </summary>
        public async Task TrackServiceDiscoveryResult(IBleDevice device, string reason, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(device)) return;
                var title = $"{Tag} [LowLevel] ServiceDiscovery: Error [v2]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason },
                    { "BondState", $"{device.BondState}" },
                    { "State", $"{device.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Has no cancellation check and no connection-lost wait, so the event goes out even when
        /// the link is already down.
        /// </summary>
        public void TrackDisconnectionResult(IBleDevice device, string reason)
        {
            try
            {
                var title = $"{Tag} [LowLevel] Disconnect: Error [v2]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason },
                    { "BondState", $"{device.BondState}" },
                    { "State", $"{device.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Gated and built the same way as TrackMtuRequestResult, under the Bonding title.
        /// </summary>
        public async Task TrackBondingResult(IBleDevice device, string reason, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(device)) return;
                var title = $"{Tag} [LowLevel] Bonding: Error [v2]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason },
                    { "BondState", $"{device.BondState}" },
                    { "State", $"{device.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// The caller's title is placed inside "{Tag} [LowLevel] {title}: Error [v1]". On Android,
        /// failures on the Generic Access Device Name characteristic are dropped before any other
        /// check, so they never start the connection-lost wait. A null characteristic is reported
        /// as "Unknown Characteristic".
        /// </summary>
        public async Task TrackCharacteristicResult(IBleDevice device, string title, string reason, IBleCharacteristic characteristic, CancellationToken cancellationToken)
        {
            try
            {
                if (IsDeviceName(characteristic)) return;
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(device)) return;

                var title1 = $"{Tag} [LowLevel] {title}: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason },
                    { "Characteristic", characteristic?.Description ?? "Unknown Characteristic" }
                };
                AppCenterTracker?.TrackEvents(title1, dictionary);
                Print(title1, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Not gated. The code and reason are merged into one value: 19 and "timeout" give "19:
        /// timeout", and a null reason gives "19: ".
        /// </summary>
        public void TrackConnectionLostReason(int errorCode, string reason, string errorDomain, bool bluetoothIsOn)
        {
            try
            {
                var title = $"{Tag} [Info] Connection Lost: Reason [v2]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", $"{errorCode}: {reason ?? string.Empty}" },
                    { "Domain", errorDomain ?? string.Empty },
                    { "BleIsOn?", $"{bluetoothIsOn}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// There is no try/catch here, so an exception from the tracker or from Print reaches the
        /// caller. The Guid is sent in its default hyphenated form.
        /// </summary>
        public void TrackAddressError(Guid id, string reason)
        {
            var title = $"{Tag} [Info] Random vs. Public Address: Error [v1]";
            var dictionary = new Dictionary<string, string>
            {
                { "Reason", reason },
                { "Guid", id.ToString() }
            };
            AppCenterTracker?.TrackEvents(title, dictionary);
            Print(title, dictionary);
        }

        /// <summary>
        /// Sends only the source and the serial number; a null serial becomes the text "null". As
        /// in TrackAddressError, exceptions reach the caller.
        /// </summary>
        public void TrackUnknownBrandError(Brand brand, string source, string serialNumber)
        {
            var title = $"{Tag} [Info] Unknown Brand [v2]";
            var dictionary = new Dictionary<string, string>
            {
                { "Source", source },
                { "Serial Number", serialNumber ?? "null" }
            };
            AppCenterTracker?.TrackEvents(title, dictionary);
            Print(title, dictionary);
        }

        /// <summary>
        /// Not gated by the connection wait. The Setup value comes from hearingSystem.IsMonaural().
        /// </summary>
        public void TrackPrepareResult(IBleHearingSystem hearingSystem, PrepareResultDetails resultDetails)
        {
            try
            {
                var title = $"{Tag} [DeviceInfo] Prepare: Result [v2]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Result", resultDetails.PrepareResult.ToString() },
                    { "Reason", resultDetails.Details },
                    { "Setup", hearingSystem.IsMonaural() ? "Monaural" : "Binaural" ?? "" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Like the other [DeviceInfo] readers below it, this sends only after the cancellation
        /// check and DeviceLostConnection allow it. It carries only the reason.
        /// </summary>
        public async Task TrackConfigurationResult(IBleDevice bleDevice, string reason, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(bleDevice)) return;
                var title = $"{Tag} [DeviceInfo] ReadConfiguration: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Carries only the passed result, under the Reason key.
        /// </summary>
        public async Task TrackSide(IBleDevice bleDevice, string result, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(bleDevice)) return;
                var title = $"{Tag} [DeviceInfo] ReadSide: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", result }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Same gating as TrackSide; only the title differs.
        /// </summary>
        public async Task TrackHiId(IBleDevice bleDevice, string result, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(bleDevice)) return;
                var title = $"{Tag} [DeviceInfo] ReadHiId: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", result }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Adds the device State, read after the wait, so the value shows the state once the
        /// connection-lost window has passed.
        /// </summary>
        public async Task TrackPartnerId(IBleDevice bleDevice, string result, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(bleDevice)) return;
                var title = $"{Tag} [DeviceInfo] ReadPartnerId: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", result },
                    { "State", $"{bleDevice.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Gated and built the same way as TrackPartnerId, under the ReadManufacturer title.
        /// </summary>
        public async Task TrackManufacturer(IBleDevice bleDevice, string result, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(bleDevice)) return;
                var title = $"{Tag} [DeviceInfo] ReadManufacturer: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", result },
                    { "State", $"{bleDevice.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Unlike the methods around it, this puts the text under a "Result" key rather than
        /// "Reason".
        /// </summary>
        public async Task TrackSerialNumber(IBleDevice bleDevice, string result, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(bleDevice)) return;
                var title = $"{Tag} [DeviceInfo] ReadSerialNumber: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Result", result },
                    { "State", $"{bleDevice.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Gated and built the same way as TrackPartnerId, under the ReadBrandIdentifier title.
        /// </summary>
        public async Task TrackBrandIdentifier(IBleDevice bleDevice, string result, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(bleDevice)) return;
                var title = $"{Tag} [DeviceInfo] ReadBrandIdentifier: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", result },
                    { "State", $"{bleDevice.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Same gating as the other device-information readers. The message goes under Reason, with
        /// no State.
        /// </summary>
        public async Task TrackDiscoveredHearingAidError(IBleDevice device, string eMessage, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(device)) return;
                var title = $"{Tag} [DeviceInfo] DiscoveredHearingAid: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", eMessage }
                };

                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Same gating as TrackPartnerId, and it also carries the device State.
        /// </summary>
        public async Task TrackActiveProgramInfoError(IBleDevice bleDevice, string reason, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(bleDevice)) return;
                var title = $"{Tag} [DeviceInfo] ActiveProgramInfo: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason },
                    { "State", $"{bleDevice.Device.State}" }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// The caller's title is placed under [ProgrammingService] with the suffix [v2].
        /// connectionActive is sent as "True" or "False", from bool.ToString().
        /// </summary>
        public async Task TrackProgrammingConnectionEvent(IBleDevice device, string title, bool connectionActive, string reason, CancellationToken cancellationToken)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested) return;
                if (await DeviceLostConnection(device)) return;
                var title1 = $"{Tag} [ProgrammingService] {title}: Error [v2]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Reason", reason },
                    { "Connection active?", connectionActive.ToString() }
                };

                AppCenterTracker?.TrackEvents(title1, dictionary);
                Print(title1, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Sent at once. The parser turns the numeric code into the text stored under ErrorCode,
        /// and an exception from the parser is caught and logged.
        /// </summary>
        public void TrackFapiCommunicationError(int fapiError)
        {
            try
            {
                var title = $"{Tag} [Fapi] Communication: Error [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "ErrorCode", _fapiErrorCodeParser.ToErrorCodeDescription(fapiError) }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Records a successful selection rather than an error, and is not gated. A null
        /// gattVersion becomes "null"; otherwise Version's text is used, for example "1.2".
        /// </summary>
        public void TrackSelectionResult(bool alreadyBonded, Version gattVersion, bool monaural, ConnectionState status)
        {
            try
            {
                var title = $"{Tag} [Workflow] Selection: Success [v1]";
                var dictionary = new Dictionary<string, string>
                {
                    { "Was Bonded Before?", alreadyBonded.ToString() },
                    { "Gatt Version", gattVersion == null ? "null" : $"{gattVersion}" },
                    { "Setup", monaural ? "Monaural" : "Binaural" },
                    { "Connection Status", status.ToString() }
                };
                AppCenterTracker?.TrackEvents(title, dictionary);
                Print(title, dictionary);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        #region Helper Methods

        /// <summary>
        /// Returns true when the link is already down or drops within ConnectionLostDelay ms, and
        /// false when the timer fires first. One TaskCompletionSource is completed by whichever
        /// comes first, the ConnectionLost handler or the timer callback; TrySetResult turns the
        /// later attempt into a no-op. With the default of 21000, a device that stays connected
        /// makes the caller wait 21 s and then get false.
        /// </summary>
        private async Task<bool> DeviceLostConnection(IBleDevice device)
        {
            var taskCompletionSource = new TaskCompletionSource<bool>();
            EventHandler<bool> onConnectionLost = (sender, args) => taskCompletionSource.TrySetResult(true);

            try
            {
                // Subscribing before the IsConnected check means a disconnect raised between the
                // check and the await still completes the task rather than being missed.
                device.ConnectionLost += onConnectionLost;
                // The timer starts here. Registering on a token that is already cancelled, as with
                // a delay of 0, runs the callback at once, so the result is false unless the
                // connection-lost handler completed the task first.
                var cancellationToken = new CancellationTokenSource(ConnectionLostDelay).Token;
                cancellationToken.Register(() => taskCompletionSource.TrySetResult(false));

                // An already disconnected device returns true without waiting. The registered
                // timer can still fire later, but by then the task is no longer awaited.
                if (!device.IsConnected) return true;

                return await taskCompletionSource.Task;
            }
            finally
            {
                // Runs on every exit path, so no handler is left on the device once the call
                // returns.
                device.ConnectionLost -= onConnectionLost;
            }
        }

        /// <summary>
        /// Compares references against the shared Device Name characteristic object, and is true
        /// only on Android. TrackCharacteristicResult then drops the event.
        /// </summary>
        private bool IsDeviceName(IBleCharacteristic characteristic) => characteristic == GenericAccessService.DeviceName.Characteristic && OperatingSystem == OperatingSystem.Android;

        /// <summary>
        /// Writes the event to the log in the same shape as it is sent. Entries follow the
        /// dictionary's order, so title T with Reason=x and State=Connected gives "[APP CENTER] T:
        /// Reason: x; State: Connected".
        /// </summary>
        private static void Print(string title, Dictionary<string, string> dictionary)
        {
            var contents = dictionary.Select(kvp => $"{kvp.Key}: {kvp.Value}");
            Log.Message($"[APP CENTER] {title}: {string.Join("; ", contents)}\n");
        }

        #endregion
    }
}
