/*
 * Tracks and persists whether motion (activity) detection on the connected hearing system is
 * enabled, disabled, unsupported, or not yet known. The constructor restores the persisted state
 * in the background. If that state is unknown, it checks whether the master side accepts motion
 * writes and otherwise defaults from the AAD setting. StartAsync checks every side's support, then
 * permission, requesting it if missing, before starting detection under a timeout. StopAsync stops
 * detection under a shorter timeout. Once the state is NotSupported, the start, stop and
 * permission methods return false at once. None of the methods here move the state out of
 * NotSupported; only the State setter can.
 */
using WSA.Foundation.ActivityDetection.Abstractions;
using WSA.Foundation.ActivityDetection.Abstractions.Models;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using static BleWrapper.Core.TaskExtensions;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.MotionDetection
{
    public class MotionDetectionService : IMotionDetectionService
    {
        private const string Header = "[MotionDetectionService]";
        private readonly IActivityDetectionService _activityDetectionService;
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IConfigurationService _configurationService;

        private FeatureState _state;

        public FeatureState State
        {
            get => _state;
            // Equal values return early, so repeated assignments neither log nor write. The
            // persistence write is not awaited, so the setter returns before the value is stored.
            set
            {
                if (_state == value)
                {
                    return;
                }

                Log.Message($"{Header} State changing from {_state} to {value}.");
                _state = value;
                _configurationService.SetConfiguration(ConfigurationKeys.MotionDetectionState, _state).AsFireAndForget();
            }
        }

        /// <summary>
        /// Millisecond timeouts for the CancellationTokenSource instances below: 5 s to stop, 10 s
        /// to start or to request permission.
        /// </summary>
        private const int StopActivityDetectionTimeOut = 5000;
        private const int StartActivityDetectionTimeOut = 10000;
        private const int RequestPermissionTimeOut = 10000;

        public MotionDetectionService(IActivityDetectionService activityDetectionService,
                                    IHearingSystemProvider hearingSystemProvider,
                                    IConfigurationService configurationService,
                                    IFoundationConfigurationManager foundationConfigurationManager)
        {
            _activityDetectionService = activityDetectionService;
            _hearingSystemProvider = hearingSystemProvider;
            _configurationService = configurationService;

            // Runs off the constructor's thread so construction does not wait on configuration or
            // Bluetooth. Until this finishes, State holds the field's default value, and the
            // events subscribed below may already fire.
            _ = Task.Run(async () =>
            {
                State = await _configurationService.GetConfiguration(ConfigurationKeys.MotionDetectionState);
                if (State.IsUnknown())
                {
                    // Only the master side is checked here, whereas IsSupported checks every side.
                    // When Bluetooth is not connected, the check is skipped and the AAD default
                    // applies.
                    if (_hearingSystemProvider.BluetoothConnected())
                    {
                        var isWriteSupported = await _hearingSystemProvider.BleHearingSystem.Motion()
                            .CanWriteInformationAsync(_hearingSystemProvider.MasterSide);
                        if (!isWriteSupported)
                        {
                            State = FeatureState.NotSupported;
                            return;
                        }
                    }

                    // By default, activity detection should be enabled if AAD is enabled.
                    State = foundationConfigurationManager.IsAadEnabled ? FeatureState.Enabled : FeatureState.Disabled;
                }
            });

            _hearingSystemProvider.BleHearingSystemChanged += OnHearingSystemChanged;
            _activityDetectionService.ErrorOccurred += OnActivityDetectionErrorOccurred;
            _activityDetectionService.MotionInformationChanged += OnActivityDetectionMotionInformationChanged;
        }

        /// <summary>
        /// Exceptions are caught and logged because an async void handler has no caller to receive
        /// them. A capable hearing system does not restore a previous state; this handler only
        /// downgrades the state to NotSupported.
        /// </summary>
        private async void OnHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs e)
        {
            try
            {
                if (_hearingSystemProvider.BluetoothConnected())
                {
                    var isWriteSupported = await _hearingSystemProvider.BleHearingSystem.Motion()
                        .CanWriteInformationAsync(_hearingSystemProvider.MasterSide);
                    if (!isWriteSupported)
                    {
                        State = FeatureState.NotSupported;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Side effect: a status other than Granted also sets the state to Disabled.
        /// </summary>
        public async Task<bool> IsMotionDetectionPermissionGranted()
        {
            if (State.IsNotSupported())
            {
                return false;
            }

            var permissionStatus = await _activityDetectionService.GetPermissionStatusAsync();
            var isPermissionGranted = permissionStatus == PermissionStatus.Granted;
            if (!isPermissionGranted)
            {
                State = FeatureState.Disabled;
            }

            return isPermissionGranted;
        }
        
        /// <summary>
        /// Example: support passes and permission is missing, so the request runs. If the user
        /// refuses, RequestMotionDetectionPermission sets Disabled and this returns false without
        /// starting detection.
        /// </summary>
        public async Task<bool> StartAsync()
        {
            if (State.IsNotSupported())
            {
                return false;
            }

            var isSupported = await IsSupported(CancellationToken.None);
            if (!isSupported)
            {
                return false;
            }

            var isPermissionGranted = await IsMotionDetectionPermissionGranted();
            if (!isPermissionGranted)
            {
                Log.Warning("[MotionDetectionService] Permission not granted yet.");

                var requestResult = await RequestMotionDetectionPermission();
                if (!requestResult)
                {
                    return false;
                }

                Log.Message("[MotionDetectionService] Permission Request was granted.");
            }

            var tokenSource = new CancellationTokenSource(StartActivityDetectionTimeOut);
            var ok = await _activityDetectionService.StartActivityDetection(tokenSource.Token, _hearingSystemProvider.BleHearingSystem);
            Log.Message($"{Header} Started? {ok}");

            // The start result decides the state, so a failed or timed-out start leaves detection
            // Disabled.
            State = ok ? FeatureState.Enabled : FeatureState.Disabled;
            return ok;
        }

        /// <summary>
        /// Queries every side concurrently and requires all of them to accept writes; reading
        /// Result after WhenAll does not block. With no sides, All returns true. If any query
        /// faults, WhenAll rethrows and the state is left unchanged.
        /// </summary>
        public async Task<bool> IsSupported(CancellationToken cancellationToken)
        {
            var tasks = _hearingSystemProvider.BleHearingSystem.Sides.Select(side => _hearingSystemProvider.BleHearingSystem.Motion()
                .CanWriteInformationAsync(side, cancellationToken).AsTask()).ToList();
            await Task.WhenAll(tasks);

            var isSupported = tasks.All(x => x.Result);
            if (!isSupported)
            {
                State = FeatureState.NotSupported;
            }

            return isSupported;
        }

        public async Task<bool> RequestMotionDetectionPermission()
        {
            if (State.IsNotSupported())
            {
                return false;
            }

            var tokenSource = new CancellationTokenSource(RequestPermissionTimeOut);
            var permissionResult = await _activityDetectionService.RequestPermissionAsync(tokenSource.Token);
            // A refused or failed request marks the feature Disabled; the state is unchanged when
            // the request succeeds.
            if (!permissionResult)
            {
                State = FeatureState.Disabled;
            }

            return permissionResult;
        }

        public async Task<bool> StopAsync()
        {
            if (State.IsNotSupported())
            {
                return false;
            }

            var tokenSource = new CancellationTokenSource(StopActivityDetectionTimeOut);
            var ok = await _activityDetectionService.StopActivityDetection(tokenSource.Token);
            Log.Message($"{Header} Stopped? {ok}");
            // The mapping is the inverse of StartAsync: a failed stop leaves the state Enabled,
            // since detection may still be running.
            State = ok ? FeatureState.Disabled : FeatureState.Enabled;
            return ok;
        }

        /// <summary>
        /// Both detection events are only logged; neither changes State.
        /// </summary>
        private static void OnActivityDetectionMotionInformationChanged(object sender, MotionInformation e)
        {
            Log.Message($"{Header} Motion Information changed to {e}.");
        }

        private static void OnActivityDetectionErrorOccurred(object sender, ErrorType e)
        {
            Log.Error("[MotionDetectionService] Error occurred: " + e);
        }
    }
}
