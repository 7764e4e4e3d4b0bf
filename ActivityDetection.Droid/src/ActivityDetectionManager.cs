using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ActivityDetection.Droid
{
    internal class ActivityDetectionManager : Core.ActivityDetectionManager
    {
        #region Fields

        private readonly IPermissionManager _permissionManager;
        private GoogleApiClientManager _googleApiClientManager;
        private PendingIntent _pendingIntent;
        private GoogleApiClient _googleApiClient;
        private TaskCompletionSource<bool> _clientConnectionTaskCompletionSource;

        #endregion

        #region Constructors
       
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityDetectionManager" /> class.
        /// </summary>
        /// <param name="permissionManager">The permission manager.</param>
        public ActivityDetectionManager(IPermissionManager permissionManager)
        {
            _permissionManager = permissionManager;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the motion and activity permission status native.
        /// </summary>
        /// <returns>The Motion & Activity permission status</returns>
        protected internal override PermissionStatus GetMotionAndActivityPermissionStatusNative()
        {
            // Activity recognition became a runtime permission only after Android 9 (P), so older
            // versions treat it as already granted.
            if (Build.VERSION.SdkInt <= BuildVersionCodes.P)
            {
                return PermissionStatus.Granted;
            }
            return _permissionManager.GetPermissionStatus(PermissionType.ActivityRecognition);
        }

        /// <summary>
        /// Requests the motion and activity permission native.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// The Motion & Activity permission request result
        /// </returns>
        protected internal override async Task<bool> RequestMotionAndActivityPermissionNative(CancellationToken cancellationToken)
        {
            // On Android 9 and below there is nothing to ask for, so the request reports success
            // without showing a dialog.
            if (Build.VERSION.SdkInt <= BuildVersionCodes.P)
            {
                return true;
            }
            var request = await _permissionManager.RequestPermissionAsync(PermissionType.ActivityRecognition, cancellationToken);
            return request.Status == PermissionStatus.Granted;
        }

        /// <summary>
        /// Starts the activity detection native.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        protected internal override async Task<bool> StartActivityDetectionNative(CancellationToken cancellationToken)
        {
            // The client manager, its event subscription and the client are created once and
            // reused across start and stop cycles.
            if (_googleApiClientManager == null)
            {
                _googleApiClientManager = new GoogleApiClientManager();
                _googleApiClientManager.ConnectionStateChange += OnGoogleClientConnectionStateChanged;
                _googleApiClient = _googleApiClientManager.GetApiClient();
            }

            if (_pendingIntent == null)
            {
                // Request code 0 with UpdateCurrent means repeated calls yield the same pending
                // intent, which later lets removal match the earlier request.
                _pendingIntent = PendingIntent.GetService(Application.Context, 0,
                    new Intent(Application.Context, typeof(ActivityIntentService)),
                    PendingIntentFlags.UpdateCurrent);
            }

            // When the client is already connected this returns before requesting updates again,
            // so a second start after a successful one does nothing.
            if (_googleApiClient.IsConnected)
            {
                return true;
            }

            // A fresh completion source per attempt; the connection callback and the cancellation
            // callback both complete it, and only the first result counts.
            _clientConnectionTaskCompletionSource = new TaskCompletionSource<bool>();

            // Registered before Connect so a token that is already cancelled completes the wait
            // with false at once instead of hanging.
            var registration = cancellationToken.Register(ConnectingGoogleClientExceededTimeout());

            _googleApiClient.Connect();

            // Completes with true on connect, or false on connection failure or cancellation;
            // without a cancellable token a connection that never reports back leaves this
            // waiting.
            var result = await _clientConnectionTaskCompletionSource.Task;
            await registration.DisposeAsync();

            // On a failed or cancelled connection no updates are requested, and the pending
            // connect is undone so a later start connects and requests updates afresh.
            if (result == false)
            {
                _googleApiClient.Disconnect();
                return false;
            }

            return await RequestActivityUpdatesFromOperatingSystemAsync();
        }

        /// <summary>
        /// Called when [motion information changed].
        /// </summary>
        /// <param name="motionInformation">The motion information.</param>
        internal void OnMotionInformationChanged(MotionInformation motionInformation)
        {
            base.OnMotionInformationChanged(this, motionInformation);
        }

        /// <summary>
        /// Connecting the google client exceeded timeout.
        /// </summary>
        private Action ConnectingGoogleClientExceededTimeout()
        {
            return () =>
            {
                Log.Error("Connecting Google client exceeded timeout.");
                _clientConnectionTaskCompletionSource?.TrySetResult(false);
            };
        }

        /// <summary>
        /// Called when [google client connection state changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="clientConnectionState">State of the client connection.</param>
        private void OnGoogleClientConnectionStateChanged(object sender, ClientConnectionState clientConnectionState)
        {
            try
            {
                Log.Message($"Google client connection state changed to: {clientConnectionState}");
                switch (clientConnectionState)
                {
                    case ClientConnectionState.Connected:
                        // TrySetResult is used because a cancellation may already have completed
                        // the source; a second completion is ignored.
                        _clientConnectionTaskCompletionSource?.TrySetResult(true);
                        break;
                    case ClientConnectionState.ConnectionFailed:
                        _clientConnectionTaskCompletionSource?.TrySetResult(false);
                        break;
                    case ClientConnectionState.ConnectionSuspended:
                        // A suspension is not an answer to a pending connect, so it is reported as
                        // an error rather than completing the wait.
                        OnErrorOccurred(this, Core.ErrorType.ConnectionSuspended);
                        break;
                }
            }
            catch (Exception e)
            {
                // This runs from a Play services callback, so exceptions are logged instead of
                // propagated.
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Stops the activity detection native.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        protected internal override async Task<bool> StopActivityDetectionNative(CancellationToken cancellationToken)
        {
            // Stopping when never started or already disconnected counts as success.
            if (_googleApiClient == null || _googleApiClient.IsConnected == false)
            {
                return true;
            }

            // Updates must be removed while the client is still connected, which is why this
            // precedes Disconnect.
            var operatingSystemResult = await RemoveActivityUpdatesFromOperatingSystemAsync();
            _googleApiClient.Disconnect();
            // Clearing the intent makes the next start create a new one; the client and manager
            // are kept.
            _pendingIntent = null;
            return operatingSystemResult;
        }

        /// <summary>
        /// Determines whether [is activity detection supported by operating system native].
        /// </summary>
        protected internal override bool IsActivityDetectionSupportedByOsNative()
        {
            // Lollipop is API 21, the lowest version this reports as supporting detection.
            var sdkIsLollipopOrHigher = Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;
            Log.Message($"Does Android version support activity detection? {sdkIsLollipopOrHigher}");
            return sdkIsLollipopOrHigher;
        }

        /// <summary>
        /// Requests the activity updates from operating system asynchronous.
        /// </summary>
        private async Task<bool> RequestActivityUpdatesFromOperatingSystemAsync()
        {
            var requestActivityUpdates = await ActivityRecognition.ActivityRecognitionApi
                .RequestActivityUpdatesAsync(_googleApiClientManager.GetApiClient(), 1000, _pendingIntent);
            if (!requestActivityUpdates.IsSuccess)
            {
                Log.Error("Request Activity Updates From Operating System Error: " + requestActivityUpdates.StatusMessage);
            }
            return requestActivityUpdates.IsSuccess;
        }

        /// <summary>
        /// Removes the activity updates from operating system asynchronous.
        /// </summary>
        private async Task<bool> RemoveActivityUpdatesFromOperatingSystemAsync()
        {
            var requestActivityUpdates = await ActivityRecognition.ActivityRecognitionApi
                .RemoveActivityUpdatesAsync(_googleApiClientManager.GetApiClient(), _pendingIntent);
            if (!requestActivityUpdates.IsSuccess)
            {
                Log.Error("Remove Activity Updates From Operating System Error: " + requestActivityUpdates.StatusMessage);
            }
            return requestActivityUpdates.IsSuccess;
        }

        #endregion
    }
}
