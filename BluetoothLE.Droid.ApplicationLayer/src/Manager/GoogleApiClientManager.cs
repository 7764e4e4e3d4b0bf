/*
 * Owns one Google Play services client for the activity recognition API and passes its connection
 * callbacks on as .NET events. AadManager subscribes to these events and calls GetApiClient,
 * ConnectApiClient and DisconnectApiClient. The client is built on the first GetApiClient call and
 * reused afterwards.
 */
using System;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Droid.ApplicationLayer.Manager
{
    public class GoogleApiClientManager : Java.Lang.Object, GoogleApiClient.IConnectionCallbacks,
        GoogleApiClient.IOnConnectionFailedListener
    {
        private GoogleApiClient _apiClient;

        public event EventHandler ClientConnected;

        public event EventHandler ClientDisConnected;

        public event EventHandler ClientConnectionSuspended;

        public bool IsApiClientBuilt()
        {
            return _apiClient != null;
        }

        public GoogleApiClient GetApiClient()
        {
            // Builds the client on first use and keeps it, so later calls return the same
            // instance.
            return _apiClient ?? BuildGoogleApiClient();
        }

        public void ConnectApiClient()
        {
            // Uses the client that is already built; AadManager.StartAad calls GetApiClient before
            // reaching here.
            _apiClient.Connect();
        }

        public void DisconnectApiClient()
        {
            _apiClient.Disconnect();
        }

        private GoogleApiClient BuildGoogleApiClient()
        {
            _apiClient = new GoogleApiClient.Builder(AppData.ApplicationContext)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .AddApi(ActivityRecognition.API)
                .Build();
            return _apiClient;
        }

        public void OnConnected(Bundle connectionHint)
        {
            ClientConnected?.Invoke(this, new EventArgs());
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            // A failed connection is raised as ClientDisConnected.
            ClientDisConnected?.Invoke(this, new EventArgs());
        }

        public void OnConnectionSuspended(int cause)
        {
            ClientConnectionSuspended?.Invoke(this, new EventArgs());
        }
    }
}
