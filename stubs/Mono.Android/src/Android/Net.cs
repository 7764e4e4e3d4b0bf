// Stand-in for Mono.Android's Android.Net: Uri and a ConnectivityManager that reports this machine's network.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);

        public static Uri FromParts(string scheme, string ssp, string fragment) => new Uri(scheme + ":" + ssp + (fragment == null ? string.Empty : "#" + fragment));

        public string Scheme => _text.IndexOf(':') > 0 ? _text.Substring(0, _text.IndexOf(':')) : null;

        public string Path => System.Uri.TryCreate(_text, UriKind.Absolute, out var uri) && uri.IsFile ? uri.LocalPath : (System.Uri.TryCreate(_text, UriKind.Absolute, out uri) ? uri.AbsolutePath : _text);

        public override string ToString() => _text;
    }

    public class Network : Java.Lang.Object
    {
    }

    public class NetworkInfo : Java.Lang.Object
    {
        private readonly NetworkInterface _interface;

        internal NetworkInfo(NetworkInterface networkInterface = null)
        {
            _interface = networkInterface;
        }

        public bool IsConnected => _interface == null ? NetworkInterface.GetIsNetworkAvailable() : _interface.OperationalStatus == OperationalStatus.Up;

        public State GetState() => IsConnected ? State.Connected : State.Disconnected;

        public enum State
        {
            Connecting,
            Connected,
            Suspended,
            Disconnecting,
            Disconnected,
            Unknown,
        }
    }

    public class NetworkRequest : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public NetworkRequest Build() => new NetworkRequest();
        }
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        private readonly List<NetworkCallback> _callbacks = new List<NetworkCallback>();

        public ConnectivityManager()
        {
            // Changes arrive on whichever thread .NET raises NetworkAvailabilityChanged, not on a
            // connectivity thread of Android's.
            NetworkChange.NetworkAvailabilityChanged += (sender, e) =>
            {
                NetworkCallback[] callbacks;
                lock (_callbacks)
                {
                    callbacks = _callbacks.ToArray();
                }
                foreach (var callback in callbacks)
                {
                    if (e.IsAvailable)
                    {
                        callback.OnAvailable(new Network());
                    }
                    else
                    {
                        callback.OnLost(new Network());
                    }
                }
            };
        }

        /// <summary>This machine's network, or null when it has none.</summary>
        public NetworkInfo ActiveNetworkInfo => NetworkInterface.GetIsNetworkAvailable() ? new NetworkInfo() : null;

        /// <summary>This machine's network interfaces, loopback left out.</summary>
        public NetworkInfo[] GetAllNetworkInfo() => NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            .Select(n => new NetworkInfo(n))
            .ToArray();

        /// <summary>
        /// The request's filters are ignored, so every callback hears about any network. When a
        /// network is up, OnAvailable runs at once on the registering thread before this returns;
        /// Android delivers it later on its own thread.
        /// </summary>
        public void RegisterNetworkCallback(NetworkRequest request, NetworkCallback networkCallback)
        {
            lock (_callbacks)
            {
                _callbacks.Add(networkCallback);
            }
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                networkCallback.OnAvailable(new Network());
            }
        }

        public void UnregisterNetworkCallback(NetworkCallback networkCallback)
        {
            lock (_callbacks)
            {
                _callbacks.Remove(networkCallback);
            }
        }

        public class NetworkCallback : Java.Lang.Object
        {
            public virtual void OnAvailable(Network network)
            {
            }

            public virtual void OnLost(Network network)
            {
            }
        }
    }
}
