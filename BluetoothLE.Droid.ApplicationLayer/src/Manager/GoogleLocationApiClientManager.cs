/*
 * Reports whether the device's location settings meet a high-accuracy request, raising
 * LocationStatusResultEventHandler with On, Off or Unknown. The first call builds a Location
 * Services client and a settings request, starts a 5-second timeout and connects; OnConnected then
 * runs the settings check. Later calls on a connected client run the check directly.
 * ConnectApiClient posts the timeout handler and CheckLocationSettings cancels it when a result
 * arrives.
 */
using System;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using BluetoothLE.Droid.ApplicationLayer.Uitilities;
using Foundation.Core.BusinessLayer.Configuration;
using Handler = Android.OS.Handler;
using Object = Java.Lang.Object;

namespace BluetoothLE.Droid.ApplicationLayer.Manager
{
    public class GoogleLocationApiClientManager : Object, IGoogleLocationApiClientManager,
        GoogleApiClient.IConnectionCallbacks,
        GoogleApiClient.IOnConnectionFailedListener
    {
        private const int LocationStatusResultTimeout = 5000;
        private const int UpdateInterval = 21600000; //6 hours in milli seconds
        private const int FastestUpdateInterval = 10800000; //3 hours in milli seconds

        private GoogleApiClient _apiClient;
        private Handler _handler;

        private LocationRequest _locationRequest;

        private LocationSettingsRequest _locationSettingsRequest;

        public event EventHandler<CustomEventArguments> LocationStatusResultEventHandler;

        public void ConnectToLocationStatusApi()
        {
            // A connected client reuses the request built earlier; no timeout is set on this path.
            if (IsApiConnected())
            {
                CheckLocationSettings();
            }
            else
            {
                // Order matters: the location request must exist before the settings request that
                // wraps it, and both must exist before connecting, because OnConnected checks at
                // once.
                BuildLocationApi();
                CreateLocationRequest();
                BuildLocationSettingsRequest();
                ConnectApiClient();
            }
        }

        public void DisconnectToLocationStatusApi()
        {
            _apiClient?.Disconnect();
        }

        private bool IsApiConnected()
        {
            return _apiClient != null && _apiClient.IsConnected;
        }

        private void ConnectApiClient()
        {
            // The handler is tied to the calling thread's looper. If no result cancels it within
            // 5000 ms, listeners get Unknown with no settings result and the handler is released.
            _handler = new Handler();
            _handler.PostDelayed(() =>
            {
                LocationStatusResultEventHandler?.Invoke(this,
                    new CustomEventArguments(LocationStatus.Unknown, null));
                _handler.Dispose();
                _handler = null;
            }, LocationStatusResultTimeout);

            _apiClient?.Connect();
        }

        private void BuildLocationApi()
        {
            _apiClient = new GoogleApiClient.Builder(AppData.ApplicationContext)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .AddApi(LocationServices.API)
                .Build();
        }

        protected void BuildLocationSettingsRequest()
        {
            var builder = new LocationSettingsRequest.Builder();
            builder.AddLocationRequest(_locationRequest);
            _locationSettingsRequest = builder.Build();
        }

        private void CreateLocationRequest()
        {
            _locationRequest = new LocationRequest();
            _locationRequest.SetInterval(UpdateInterval);
            _locationRequest.SetFastestInterval(FastestUpdateInterval);
            _locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
        }

        private async void CheckLocationSettings()
        {
            var locationSettingsResult =
                await LocationServices.SettingsApi.CheckLocationSettingsAsync(_apiClient, _locationSettingsRequest);
            // Cancels and disposes the timeout handler.
            _handler?.RemoveCallbacksAndMessages(null);
            _handler?.Dispose();
            _handler = null;
            // Success means the settings already meet the request and is reported as On.
            // ResolutionRequired means the user could change them, so it is reported as Off with
            // the result attached. SettingsChangeUnavailable and any other code are reported as
            // Unknown.
            switch (locationSettingsResult.Status.StatusCode)
            {
                case LocationSettingsStatusCodes.Success:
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

        public void OnConnected(Bundle connectionHint)
        {
            // Every successful connection leads straight to a settings check, which also cancels
            // the pending timeout.
            CheckLocationSettings();
        }

        public void OnConnectionSuspended(int cause)
        {
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
        }
    }
}
