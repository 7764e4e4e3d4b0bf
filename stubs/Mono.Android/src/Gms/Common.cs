// Stand-in for Google Play services' Android.Gms.Common(.Apis): a GoogleApiClient that connects at once and status results.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;

        public int ErrorCode { get; internal set; }
    }
}

namespace Android.Gms.Common.Apis
{
    /// <summary>An API a client can be built for.</summary>
    public sealed class Api : Java.Lang.Object
    {
        internal Api(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public static class CommonStatusCodes
    {
        public const int Success = 0;
        public const int ResolutionRequired = 6;
        public const int Error = 13;
    }

    /// <summary>The outcome of a Play services call.</summary>
    public class Statuses : Java.Lang.Object
    {
        private readonly System.Action<Activity, int> _resolution;

        internal Statuses(int statusCode, string statusMessage = null, System.Action<Activity, int> resolution = null)
        {
            StatusCode = statusCode;
            StatusMessage = statusMessage;
            _resolution = resolution;
        }

        public int StatusCode { get; }

        public string StatusMessage { get; }

        public bool IsSuccess => StatusCode == CommonStatusCodes.Success;

        /// <summary>Shows the system dialog that resolves the problem; its answer comes to the activity's OnActivityResult.</summary>
        public void StartResolutionForResult(Activity activity, int requestCode)
        {
            if (_resolution == null)
            {
                throw new IntentSender.SendIntentException();
            }
            _resolution(activity, requestCode);
        }
    }

    public class GoogleApiClient : Java.Lang.Object
    {
        private readonly List<IConnectionCallbacks> _connectionCallbacks = new List<IConnectionCallbacks>();

        private GoogleApiClient()
        {
        }

        public bool IsConnected { get; private set; }

        /// <summary>Play services are on this "phone": the client connects at once and tells its callbacks.</summary>
        public void Connect()
        {
            if (IsConnected)
            {
                return;
            }
            // Callbacks run synchronously inside Connect here; the real client connects
            // asynchronously and calls OnConnected later.
            IsConnected = true;
            foreach (var callback in _connectionCallbacks.ToArray())
            {
                callback.OnConnected(null);
            }
        }

        public void Disconnect() => IsConnected = false;

        public interface IConnectionCallbacks : IJavaObject
        {
            void OnConnected(Bundle connectionHint);

            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : IJavaObject
        {
            void OnConnectionFailed(ConnectionResult result);
        }

        public class Builder : Java.Lang.Object
        {
            private readonly GoogleApiClient _client = new GoogleApiClient();

            public Builder(Context context)
            {
            }

            /// <summary>
            /// The api is ignored, so every client built here accepts every API.
            /// </summary>
            public Builder AddApi(Api api) => this;

            public Builder AddConnectionCallbacks(IConnectionCallbacks listener)
            {
                _client._connectionCallbacks.Add(listener);
                return this;
            }

            /// <summary>
            /// The listener is dropped because this stub's client never fails to connect, unlike
            /// the real one.
            /// </summary>
            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) => this;

            public GoogleApiClient Build() => _client;
        }
    }
}

namespace Android.Content
{
    public class IntentSender : Java.Lang.Object
    {
        public class SendIntentException : Java.Lang.Exception
        {
        }
    }
}
