using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using Java.Lang;

// ReSharper disable once CheckNamespace
namespace ActivityDetection.Droid
{
    /// <summary>
    /// Client connection states.
    /// </summary>
    public enum ClientConnectionState
    {
        /// <summary>
        /// Successfully connected.
        /// </summary>
        Connected,
        /// <summary>
        /// Connection failed.
        /// </summary>
        ConnectionFailed,
        /// <summary>
        /// Connection suspended.
        /// </summary>
        ConnectionSuspended,
    }

    /// <summary>
    /// Manages a Google API client.
    /// </summary>
    public class GoogleApiClientManager : Object, GoogleApiClient.IConnectionCallbacks,
    GoogleApiClient.IOnConnectionFailedListener
    {
        #region Fields

        /// <summary>
        /// The API client.
        /// </summary>
        private GoogleApiClient _apiClient;

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the connection state of the Google client changes.
        /// </summary>
        public event System.EventHandler<ClientConnectionState> ConnectionStateChange;

        #endregion

        #region Methods

        /// <summary>
        /// Gets the API client.
        /// </summary>
        public GoogleApiClient GetApiClient()
        {
            // The client is built lazily on first request and the same instance is returned
            // afterwards.
            return _apiClient ?? BuildGoogleApiClient();
        }

        /// <summary>
        /// Builds the google api client.
        /// </summary>
        private GoogleApiClient BuildGoogleApiClient()
        {
            // Registering this object for both callbacks routes every connection outcome through
            // ConnectionStateChange.
            _apiClient = new GoogleApiClient.Builder(Application.Context)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .AddApi(ActivityRecognition.API)
                .Build();
            return _apiClient;
        }

        /// <summary>
        /// Called when the client is connected.
        /// </summary>
        /// <param name="connectionHint">The connection hint.</param>
        public void OnConnected(Bundle connectionHint)
        {
            // Raised with no subscriber it does nothing, so a connect must be awaited only after
            // subscribing.
            ConnectionStateChange?.Invoke(this, ClientConnectionState.Connected);
        }

        /// <summary>
        /// Called when the client is temporarily in a disconnected state.
        /// </summary>
        /// <param name="cause">The cause.</param>
        public void OnConnectionSuspended(int cause)
        {
            // The client is temporarily disconnected here, not failed; callers treat it
            // differently from ConnectionFailed.
            ConnectionStateChange?.Invoke(this, ClientConnectionState.ConnectionSuspended);
        }

        /// <summary>
        /// Called when there was an error connecting the client to the service.
        /// </summary>
        /// <param name="result">Specific error information about why connection failed.</param>
        public void OnConnectionFailed(ConnectionResult result)
        {
            // The connection result details are dropped; subscribers learn only that the
            // connection failed.
            ConnectionStateChange?.Invoke(this, ClientConnectionState.ConnectionFailed);
        }

        #endregion
    }
}
