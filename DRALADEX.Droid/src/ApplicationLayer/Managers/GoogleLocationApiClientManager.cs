/*
 * Reports whether the device's location settings can satisfy a high-accuracy request through
 * Google Play services, and raises LocationStatusResultEventHandler with On, Off or Unknown. On
 * first use ConnectToLocationStatusApi builds the client, the location request and the settings
 * request, then connects. The OnConnected callback then runs the settings check. If the client is
 * already connected, the check runs directly. A Handler posts a 5-second fallback that reports
 * Unknown, and a completed check removes that pending fallback.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using DRALADEX.Droid.ApplicationLayer.Uitilities;
using Xamarin.Essentials;

namespace DRALADEX.Droid.ApplicationLayer.Managers {
    public class GoogleLocationApiClientManager : Java.Lang.Object, IGoogleLocationApiClientManager,
        GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener {
        private const int LocationStatusResultTimeout = 5000;
        /// <summary>
        /// 1000 * 60 * 60 * 6 = 21,600,000 ms, which is six hours.
        /// </summary>
        private const int UpdateInterval = 1000 * 60 * 60 * 6;
        /// <summary>
        /// 1000 * 60 * 60 * 3 = 10,800,000 ms, which is three hours.
        /// </summary>
        private const int FastestUpdateInterval = 1000 * 60 * 60 * 3;

        private GoogleApiClient _apiClient;
        private Handler _handler;
        private LocationRequest _locationRequest;
        private LocationSettingsRequest _locationSettingsRequest;

        public event EventHandler<CustomEventArguments> LocationStatusResultEventHandler;

        public async Task ConnectToLocationStatusApi() {
            if (IsApiConnected()) {
                await CheckLocationSettings().ConfigureAwait(false);
            }
            else {
                BuildLocationApi();
                // Must run before BuildLocationSettingsRequest, which reads _locationRequest.
                CreateLocationRequest();
                BuildLocationSettingsRequest();
                ConnectApiClient();
            }
        }

        public void DisconnectToLocationStatusApi() {
            // The null check allows a disconnect before any connect has happened.
            _apiClient?.Disconnect();
        }


        private bool IsApiConnected() {
            return _apiClient != null && _apiClient.IsConnected;
        }

        private void ConnectApiClient() {
            // The Handler binds to the calling thread's looper, so the fallback runs on that
            // thread.
            _handler = new Handler();
            // If no settings result arrives within 5000 ms, subscribers get Unknown with a null
            // settings result.
            _handler.PostDelayed(() => {
                LocationStatusResultEventHandler?.Invoke(this,
                    new CustomEventArguments(LocationStatus.Unknown, null));
                _handler.Dispose();
            }, LocationStatusResultTimeout);

            // Connecting is asynchronous. A successful connection later calls OnConnected, which
            // performs the check.
            _apiClient?.Connect();
        }

        private void BuildLocationApi() {
            _apiClient = new GoogleApiClient.Builder(Platform.CurrentActivity)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .AddApi(LocationServices.API)
                .Build();
        }

        protected void BuildLocationSettingsRequest() {
            var builder = new LocationSettingsRequest.Builder();
            builder.AddLocationRequest(_locationRequest);
            _locationSettingsRequest = builder.Build();
        }

        private void CreateLocationRequest() {
            _locationRequest = new LocationRequest();
            _locationRequest.SetInterval(UpdateInterval);
            _locationRequest.SetFastestInterval(FastestUpdateInterval);
            _locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
        }

        private async Task CheckLocationSettings() {
            var locationSettingsResult =
                await LocationServices.SettingsApi.CheckLocationSettingsAsync(_apiClient, _locationSettingsRequest);

            // Pending timeout callbacks are removed before the handler is disposed.
            if (_handler != null && _handler.Handle != IntPtr.Zero) _handler.RemoveCallbacksAndMessages(null);
            _handler?.Dispose();
            // Success maps to On and ResolutionRequired maps to Off. SettingsChangeUnavailable and
            // every other code map to Unknown. The raw result travels with each status.
            switch (locationSettingsResult.Status.StatusCode) {
                case CommonStatusCodes.Success:
                    LocationStatusResultEventHandler?.Invoke(this,
                        new CustomEventArguments(LocationStatus.On, locationSettingsResult));
                    break;
                case LocationSettingsStatusCodes.ResolutionRequired:
                    LocationStatusResultEventHandler?.Invoke(this,
                        new CustomEventArguments(LocationStatus.Off, locationSettingsResult));
                    break;
                case LocationSettingsStatusCodes.SettingsChangeUnavailable:
                    LocationStatusResultEventHandler?.Invoke(this,
                        new CustomEventArguments(LocationStatus.Unknown, locationSettingsResult));
                    break;
                default:
                    LocationStatusResultEventHandler?.Invoke(this,
                        new CustomEventArguments(LocationStatus.Unknown, locationSettingsResult));
                    break;
            }
        }

        /// <summary>
        /// The callback's void signature forces async void, so the settings check runs without a
        /// caller awaiting it.
        /// </summary>
        public async void OnConnected(Bundle p0) {
            await CheckLocationSettings();
        }

        public void OnConnectionSuspended(int p0) {
        }

        /// <summary>
        /// Nothing is reported here. After a failed connection only the posted fallback raises
        /// Unknown, once 5 s have passed.
        /// </summary>
        public void OnConnectionFailed(Android.Gms.Common.ConnectionResult p0) {
        }
    }
}
