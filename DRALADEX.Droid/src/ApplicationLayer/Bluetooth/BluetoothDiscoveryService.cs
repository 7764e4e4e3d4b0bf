/*
 * Checks and requests the Android location prerequisites for Bluetooth discovery, shows the
 * related alerts, and asks the user to reboot the hearing system. On Android 12 (API 31) and
 * later, the location permission and location-service checks return true at once. Below that,
 * location status is read through the Google location client manager. Its result event is bridged
 * into a TaskCompletionSource that the calling method awaits. When the location settings need
 * resolution, the system dialog is started on the current activity, and MainActivity's result
 * event completes a second source. Each flow overwrites its shared completion-source field, so the
 * code expects one flow of each kind at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.OS;
using Xamarin.Essentials;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Services;
using Component.Contracts;
using Foundation.Core.BusinessLayer.Manager;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Droid.ApplicationLayer.Managers;
using DRALADEX.Droid.ApplicationLayer.Uitilities;
using WSA.Foundation.Logger;
using PermissionStatus = Foundation.Core.BusinessLayer.Manager.PermissionStatus;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Droid.ApplicationLayer.Bluetooth
{
    public class BluetoothDiscoveryService : IBluetoothDiscoveryService, IGooglePlayServicesAvailability
    {
        private readonly IGoogleLocationApiClientManager _googleLocationApiClientManager;
        private readonly IPlatformUtility _platformUtility;
        private readonly INotificationHelper _notificationHelper;
        private readonly ILocalizationService _localizationService;
        private readonly IAppCenterTracker _appCenterTracker;
        private readonly IBrandingService _brandingService;
        private readonly IPermissionViewModelUtility _permissionViewModelUtility;

        /// <summary>
        /// Request code passed to StartResolutionForResult, so the activity result for the
        /// enable-location dialog carries this value.
        /// </summary>
        public const int EnableLocationRequestCode = 1;
        /// <summary>
        /// Milliseconds (30 s) allowed for the user to answer the system enable-location dialog
        /// before the request flow is completed with false.
        /// </summary>
        private const int UserResponseTimeout = 30000;

        /// <summary>
        /// Completed by LocationStatusResultChanged with the activity result that MainActivity
        /// reports after the resolution dialog.
        /// </summary>
        private TaskCompletionSource<Result> _getUserResultTaskCompletionSource;
        /// <summary>
        /// Awaited only by IsLocationAlreadyEnabled. It is reset to null afterwards, so late status
        /// events or the timeout callback do nothing.
        /// </summary>
        private TaskCompletionSource<bool> _getLocationEnabledStatusTaskCompletionSource;
        /// <summary>
        /// Awaited by RequestToEnableLocationServices. It is completed by the status handler,
        /// WaitForUserResponse or the cancellation callback, whichever comes first, since
        /// TrySetResult ignores later calls.
        /// </summary>
        private TaskCompletionSource<bool> _requestLocationEnabledStatusTaskCompletionSource;

        /// <summary>
        /// Illustration for the reboot dialog when the VibeLogin feature is not enabled.
        /// </summary>
        private const string IconNameForShowImageDialog = "Illustration_Open_hearing_aids";
        private const string IconNameForShowImageDialogInVibe = "Illustration_Open_hearing_aids_vibe";

        /// <summary>
        /// Set to true once a permission request comes back Denied; nothing in this class resets
        /// it.
        /// </summary>
        public bool UserRequestedNotToAskForLocationPermissionsAgain { get; private set; }

        /// <summary>
        /// The BLE pairing page turns the reboot notice off while it is shown.
        /// </summary>
        public bool ShouldShowRebootHearingSystemNotification { get; set; } = true;
        /// <summary>
        /// Holds the last value read by IsLocationAlreadyEnabled.
        /// </summary>
        private bool LocationIsEnabled { get; set; }

        public BluetoothDiscoveryService(IGoogleLocationApiClientManager googleLocationApiClientManager, IPlatformUtility platformUtility, INotificationHelper notificationHelper,
           ILocalizationService localizationService, IAppCenterTracker appCenterTracker, IBrandingService brandingService, IPermissionViewModelUtility permissionViewModelUtility)
        {
            _googleLocationApiClientManager = googleLocationApiClientManager;
            _platformUtility = platformUtility;
            _appCenterTracker = appCenterTracker;
            _notificationHelper = notificationHelper;
            _localizationService = localizationService;
            _brandingService = brandingService;
            _permissionViewModelUtility = permissionViewModelUtility;
        }

        public async Task<bool> IsLocationPermissionGranted(CancellationToken cancellationToken)
        {
            // API 31 and later need no location permission for this flow, so the check is skipped
            // and reported as granted.
            if ((int) Build.VERSION.SdkInt >= (int) BuildVersionCodes.S)
            {
                return true;
            }

            var locationPermission = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            return locationPermission == Xamarin.Essentials.PermissionStatus.Granted;
        }

        public async Task<PermissionStatus> RequestLocationPermission(CancellationToken cancellationToken)
        {
            try
            {
                //Setting the requestFromSettings flag to false since this request is initiated from the app.
                var permission = await _permissionViewModelUtility.RequestPermission(PermissionType.LocationPermission, false, new TaskCompletionSource<bool>());

                // A Denied result is recorded so callers can send the user to settings instead of
                // asking again.
                if (permission.Status == PermissionStatus.Denied)
                {
                    UserRequestedNotToAskForLocationPermissionsAgain = true;
                }

                return permission.Status;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }

            // Reached only when the request throws; the exception is logged and the status is
            // reported as Unknown.
            return PermissionStatus.Unknown;
        }

        public async Task DisplayLocationPermissionNotGrantedAlert()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.LocationPermissionNotGranted)
                .WithLocalizedTitle(LocalizationKeys.LocationPermissionNotGrantedTitle)
                .Build();
            await _notificationHelper.ShowConfirmDialog(dialog);
        }

        public async Task DisplayUserToEnableLocationPermissionInSettingsAlert()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.LocationPermissionDoNotAskAgain)
                .WithLocalizedTitle(LocalizationKeys.LocationPermissionDoNotAskAgainTitle)
                .Build();

            // The settings page opens only after the user has dismissed the dialog.
            await _notificationHelper.ShowConfirmDialogAndWait(dialog);
            _platformUtility.GotoPlatformSettings();
        }

        public async Task<bool> IsLocationServiceEnabled(CancellationToken cancellationToken)
        {
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S)
            {
                return true;
            }

            // Without Google Play Services the location settings API cannot be queried, so the
            // check is treated as passed.
            if (!IsGooglePlayServicesAvailable())
            {
                Log.Message("Device does not support Google Play Services, just assume all preconditions are fulfilled");
                return true;
            }

            return await IsLocationAlreadyEnabled(cancellationToken);
        }

        public async Task<bool> RequestToEnableLocationServices(CancellationToken cancellationToken)
        {
            try
            {
                // A fresh source per call, so a result from an earlier request cannot complete
                // this one.
                _requestLocationEnabledStatusTaskCompletionSource = new TaskCompletionSource<bool>();
                // Cancelling the token completes the request with false.
                var registration = cancellationToken.Register(OnGetLocationEnabledStatusCancelled());
                // The handler is attached before connecting, so the first status result is not
                // missed.
                _googleLocationApiClientManager.LocationStatusResultEventHandler += OnLocationRequestResultReceived;
                _googleLocationApiClientManager.ConnectToLocationStatusApi();
                var result = await _requestLocationEnabledStatusTaskCompletionSource.Task;
                // Cleanup runs only after a result arrives; the token registration, API connection
                // and handler are released in that order.
                registration.Dispose();
                _googleLocationApiClientManager.DisconnectToLocationStatusApi();
                _googleLocationApiClientManager.LocationStatusResultEventHandler -= OnLocationRequestResultReceived;

                Log.Message(result ? "Location is enabled." : "Location is not enabled.");
                return result;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
        }

        private void OnLocationRequestResultReceived(object sender, CustomEventArguments args)
        {
            // Events without a settings result are ignored, and the request keeps waiting.
            if (args?.LocationSettingsResult == null)
            {
                return;
            }

            var status = args.LocationSettingsResult.Status;
            switch (status.StatusCode)
            {
                case CommonStatusCodes.Success:
                    _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(true);
                    break;
                // Location is off but fixable: the system dialog is shown, and a background task
                // waits up to 30 s for the user's answer, which completes the request.
                case CommonStatusCodes.ResolutionRequired:
                    status.StartResolutionForResult(RTApplication._currentActivity, EnableLocationRequestCode);
                    var cts = new CancellationTokenSource(UserResponseTimeout);
                    Task.Run(async () =>
                    {
                        await WaitForUserResponse(cts.Token);
                    });
                    break;
                default:
                    // Any other status code, for example when the settings change is unavailable,
                    // ends the request with false.
                    _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(false);
                    break;
            }
        }

        public async Task DisplayLocationServicesRequiredAlert()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.EnableLocation)
                .WithLocalizedTitle(LocalizationKeys.EnableLocationTitle)
                .Build();
            await _notificationHelper.ShowConfirmDialog(dialog);
        }

        public async Task DisplayLocationServicesNotEnabledAlert()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.LocationServicesNotEnabled)
                .WithLocalizedTitle(LocalizationKeys.LocationServicesNotEnabledTitle)
                .Build();
            await _notificationHelper.ShowConfirmDialog(dialog);
        }

        public bool IsGooglePlayServicesAvailable()
        {
            var instance = GoogleApiAvailability.Instance;
            var result = instance.IsGooglePlayServicesAvailable(Application.Context);
            // Only ConnectionResult.Success counts as available; any other code is logged with its
            // value.
            var googlApiAvailable = result == ConnectionResult.Success;

            Log.Message(googlApiAvailable ? "Google Api available" : $"Google Api not available: {result}");
            // An analytics event is sent on every call, including each pre-API-31 location-service
            // check.
            TrackGooglePlayServicesEvent(googlApiAvailable);

            return googlApiAvailable;
        }

        private async Task<bool> IsLocationAlreadyEnabled(CancellationToken cancellationToken)
        {
            // Default registrations let the finally block dispose both even if setup throws before
            // they are assigned.
            var timeoutRegistration = new CancellationTokenRegistration();
            var registration = new CancellationTokenRegistration();
            try
            {
                _getLocationEnabledStatusTaskCompletionSource = new TaskCompletionSource<bool>();

                //Register if request does not return until timeout - this seem to happen occasionally
                timeoutRegistration = new CancellationTokenSource(5000).Token.Register(() =>
                {
                    Log.Message("Request did not return, so we assume it is granted - be aware that this is error-prone");
                    _getLocationEnabledStatusTaskCompletionSource?.TrySetResult(true);
                });

                registration = cancellationToken.Register(OnGetLocationEnabledStatusCancelled());
                _googleLocationApiClientManager.LocationStatusResultEventHandler += OnLocationStatusResultReceived;
                _googleLocationApiClientManager.ConnectToLocationStatusApi();
                // Completes on whichever comes first: the status event (true only for Success) or
                // the 5 s timeout (true).
                LocationIsEnabled = await _getLocationEnabledStatusTaskCompletionSource.Task;
                _googleLocationApiClientManager.DisconnectToLocationStatusApi();
                _googleLocationApiClientManager.LocationStatusResultEventHandler -= OnLocationStatusResultReceived;
                // Cleared so later events or timeout callbacks find no source and do nothing.
                _getLocationEnabledStatusTaskCompletionSource = null;

                Log.Message(LocationIsEnabled ? "Location is enabled." : "Location is not enabled.");
                return LocationIsEnabled;
            }
            catch (OperationCanceledException e)
            {
                Log.Exception(e);
                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
            finally
            {
                registration.Dispose();
                timeoutRegistration.Dispose();
            }
        }

        private void OnLocationStatusResultReceived(object sender, CustomEventArguments args)
        {
            if (args?.LocationSettingsResult == null)
            {
                return;
            }

            // Example: a Success code gives true; ResolutionRequired or any other code gives
            // false, since this path never starts a resolution.
            _getLocationEnabledStatusTaskCompletionSource?.TrySetResult(args.LocationSettingsResult.Status.StatusCode ==
                                                                        CommonStatusCodes.Success);
        }

        /// <summary>
        /// Builds a new callback on each call. It only touches the request-flow source, and
        /// TrySetResult makes it a no-op once that source is complete.
        /// </summary>
        private Action OnGetLocationEnabledStatusCancelled()
        {
            return () =>
            {
                Log.Error("Getting Location enabled status was cancelled.");
                _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(false);
            };
        }

        private async Task WaitForUserResponse(CancellationToken cancellationToken)
        {
            // The activity result is only reported through MainActivity. With any other current
            // activity, the request ends with false.
            if (RTApplication._currentActivity is MainActivity mainActivity)
            {
                _getUserResultTaskCompletionSource = new TaskCompletionSource<Result>();
                mainActivity.OnLocationStatusResultChange += LocationStatusResultChanged;
                // When the 30 s token fires, the cancellation callback sets the request result to
                // false before the user answers.
                var registration = cancellationToken.Register(OnGetLocationEnabledStatusCancelled());
                var result = await _getUserResultTaskCompletionSource.Task;
                registration.Dispose();
                // Example: tapping OK yields Result.Ok and gives true; dismissing the dialog
                // yields another Result and gives false.
                _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(result == Result.Ok);
            }
            else
            {
                _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(false);
            }
        }

        private void LocationStatusResultChanged(object sender, Result e)
        {
            Log.Message("User result is " + e.ToString());
            // TrySetResult keeps only the first answer reported for a wait.
            _getUserResultTaskCompletionSource?.TrySetResult(e);
        }

        /// <summary>
        /// Shows the reboot notice unless it is turned off; true once the user has confirmed it (or it was not shown).
        /// </summary>
        public async Task<bool> RequestUserToRebootHearingSystem()
        {
            if (!ShouldShowRebootHearingSystemNotification)
            {
                return true;
            }

            // The feature status only picks the illustration; the message text is the same in both
            // branches.
            var FeatureStatus = await _brandingService.GetFeatureStatus(Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.VibeLogin);

            if (FeatureStatus == FeatureStatus.Enabled)
            {
                await _notificationHelper.ShowImageDialog(_localizationService.GetLocalizedString(LocalizationKeys.AndroidBluetoothPageRebootHi), IconNameForShowImageDialogInVibe);
            }
            else
            {
                await _notificationHelper.ShowImageDialog(_localizationService.GetLocalizedString(LocalizationKeys.AndroidBluetoothPageRebootHi), IconNameForShowImageDialog);
            }

            return true;
        }

        private void TrackGooglePlayServicesEvent(bool googlePlayServiceAvailable)
        {
            // Recorded under the "Setup Selection" event, with the property value "Available" or
            // "Unavailable".
            _appCenterTracker.TrackEvents("Setup Selection", new Dictionary<string, string>
            {
                {"Google Play Services", googlePlayServiceAvailable ? "Available" : "Unavailable" }
            });
        }
    }
}
