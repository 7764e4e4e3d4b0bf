/*
 * Holds the conference state that the app shares through the static Instance, and gives the
 * signalling two callbacks: CreateConnection, which it calls for each peer that joins, and
 * OnReceivedText, which raises MessageReceived. Each peer gets a RemoteMedia, stored by id under
 * _lock and placed in the layout, and a Connection whose state changes raise the peer events and,
 * once closed, tear that media down. StartLocalMedia should run before peers join, because
 * CreateConnection reads the local media, the layout manager and the Android context that it
 * stores. StopLocalMedia and LeaveAsync clear their field before finishing, so a repeated call
 * resolves at once.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using VALMEBEX.IceLink;
using VideoCall.Core.Models;

namespace VideoCall.IceLink
{
    /// <summary>
    /// The IceLink conference of the app: signalling over WebSync, the local media and one connection with remote media per
    /// peer. Set the call arguments, join the metadata channel, start the local media, then join the session.
    /// </summary>
    public class Context
    {
        private const string UserNameKey = "userName";

        /// <summary>
        /// Null until GenerateCertificate runs, and every connection built in CreateConnection gets
        /// this same value.
        /// </summary>
        private static DtlsCertificate _certificate;

        /// <summary>
        /// Guards _remoteMedias between the adds in CreateConnection and the removals in
        /// RemoveRemoteMedia.
        /// </summary>
        private readonly object _lock = new object();
        private readonly Dictionary<string, RemoteMedia> _remoteMedias = new Dictionary<string, RemoteMedia>();
        private Signalling _signalling;
        private LocalCameraMedia _localMedia;
        private IceLinkLayoutManager _layoutManager;
        private Android.Content.Context _androidContext;

        public static Context Instance { get; } = new Context();

        public event Action<string> PeerJoining;
        public event Action<string> PeerJoined;
        public event Action<string> PeerLeaving;
        public event Action<string> PeerLeft;
        public event EventHandler<MessageReceivedArgs> MessageReceived;

        public string SessionId { get; set; }
        public string Name { get; set; }
        public string WebSyncServerUrl { get; set; }
        public string DomainName { get; set; }
        public string DomainKey { get; set; }
        public bool EnableAudioSend { get; set; }
        public bool EnableAudioReceive { get; set; }
        public bool EnableVideoSend { get; set; }
        public bool EnableVideoReceive { get; set; }
        public IceServer[] IceServers { get; set; }
        public SignallingType SignallingType { get; set; } = SignallingType.ExtendedAuto;
        public IceGatheringPolicy IceGatherPolicy { get; set; } = IceGatheringPolicy.All;

        /// <summary>
        /// Makes the DTLS certificate all connections share, once.
        /// </summary>
        public static void GenerateCertificate()
        {
            if (_certificate == null)
            {
                _certificate = DtlsCertificate.GenerateCertificate();
            }
        }

        /// <summary>
        /// Creates the signalling for the current arguments. Extended auto signalling connects and joins the metadata channel
        /// here; auto signalling does both within JoinAsync.
        /// </summary>
        public Future<object> JoinMetadataChannel()
        {
            // Both signalling kinds get CreateConnection and OnReceivedText as callbacks. Only the
            // extended kind returns a real join future here, the auto kind resolves at once, and
            // any other type is rejected.
            switch (SignallingType)
            {
                case SignallingType.ExtendedAuto:
                    _signalling = new ExtendedAutoSignalling(WebSyncServerUrl, Name, SessionId, DomainName, DomainKey, CreateConnection, OnReceivedText);
                    return _signalling.JoinMetadataChannelAsync();
                case SignallingType.Auto:
                    _signalling = new AutoSignalling(WebSyncServerUrl, Name, SessionId, DomainName, DomainKey, CreateConnection, OnReceivedText);
                    return Promise<object>.ResolveNow(null);
                default:
                    return Promise<object>.RejectNow(new NotSupportedException("Signalling type " + SignallingType + " is not supported."));
            }
        }

        /// <summary>
        /// Creates and starts the microphone and camera and shows the preview in <paramref name="container"/>.
        /// </summary>
        public Future<object> StartLocalMedia(RelativeLayout container, Android.Content.Context context)
        {
            try
            {
                _androidContext = context;
                _layoutManager = new IceLinkLayoutManager(container);
                // The media takes disable flags, so each one is the negation of its Enable flag:
                // with EnableVideoSend false, video is disabled.
                _localMedia = new LocalCameraMedia(context, !EnableAudioSend, !EnableVideoSend, null);
                if (!_localMedia.Initialized)
                {
                    // A media that did not initialize is rejected without being started or shown.
                    return Promise<object>.RejectNow(new Exception("Local media could not be initialized."));
                }
                if (EnableVideoSend)
                {
                    // The preview is placed only when video is sent.
                    _layoutManager.SetLocalView(_localMedia.GetView());
                }
                return _localMedia.Start();
            }
            catch (Exception ex)
            {
                // Exceptions thrown along the way become a rejected future, so callers deal with a
                // single failure path.
                return Promise<object>.RejectNow(ex);
            }
        }

        public Future<object> StopLocalMedia()
        {
            var localMedia = _localMedia;
            // Clearing the field first turns the mute and pause methods into no-ops, and lets a
            // second call resolve at once while Stop is still pending.
            _localMedia = null;
            if (localMedia == null)
            {
                return Promise<object>.ResolveNow(null);
            }
            return localMedia.Stop().Then(o =>
            {
                _layoutManager?.UnsetLocalView();
                localMedia.Destroy();
            });
        }

        public Future<object> JoinAsync()
        {
            if (_signalling == null)
            {
                return Promise<object>.RejectNow(new InvalidOperationException("JoinMetadataChannel must run before JoinAsync."));
            }
            return _signalling.JoinAsync();
        }

        public Future<object> LeaveAsync()
        {
            var signalling = _signalling;
            // With the field cleared, JoinAsync rejects and no failed connection is reconnected
            // until JoinMetadataChannel runs again.
            _signalling = null;
            if (signalling == null)
            {
                return Promise<object>.ResolveNow(null);
            }
            return signalling.LeaveAsync();
        }

        public void ToggleAudioMute()
        {
            if (_localMedia != null)
            {
                _localMedia.AudioTrack.Muted = !_localMedia.AudioTrack.Muted;
            }
        }

        public void ToggleVideoMute()
        {
            if (_localMedia != null)
            {
                _localMedia.VideoMuted = !_localMedia.VideoMuted;
                _layoutManager?.ToggleVideoMute(_localMedia.GetView(), _localMedia.VideoMuted);
            }
        }

        public Future<object> PauseLocalVideo()
        {
            // When there is no local media or no video source, the call resolves at once.
            return _localMedia?.VideoSource?.Stop() ?? Promise<object>.ResolveNow(null);
        }

        public Future<object> ResumeLocalVideo()
        {
            return _localMedia?.VideoSource?.Start() ?? Promise<object>.ResolveNow(null);
        }

        private void OnReceivedText(string key, string value)
        {
            MessageReceived?.Invoke(this, new MessageReceivedArgs(key, value));
        }

        /// <summary>
        /// The connection to a peer that joined the session: our local media out, its media into a new remote media.
        /// </summary>
        private Connection CreateConnection(PeerClient remoteClient)
        {
            string peerName = null;
            // The peer name stays null when the record is missing; the record holds JSON, which is
            // read back as a string.
            if (remoteClient.BoundRecords.TryGetValue(UserNameKey, out var nameJson))
            {
                peerName = JsonSerializer.DeserializeString(nameJson);
            }
            PeerJoining?.Invoke(peerName);

            // Uses the Android context stored by StartLocalMedia, and its disable flags negate the
            // Receive flags.
            var remoteMedia = new RemoteMedia(_androidContext, !EnableAudioReceive, !EnableVideoReceive, null);
            lock (_lock)
            {
                // Keyed by the media's id, which is the same key the layout view and
                // RemoveRemoteMedia use.
                _remoteMedias[remoteMedia.Id] = remoteMedia;
            }
            if (remoteMedia.View != null)
            {
                _layoutManager?.AddRemoteView(remoteMedia.Id, remoteMedia.View);
            }

            // An audio stream is always added, even with both audio flags off, in which case both
            // of its sides are null. A video stream is added only when video is sent or received;
            // receive-only, for example, gives it a null local side.
            var streams = new List<Stream>
            {
                new AudioStream(EnableAudioSend ? _localMedia : null, EnableAudioReceive ? remoteMedia : null)
            };
            if (EnableVideoSend || EnableVideoReceive)
            {
                streams.Add(new VideoStream(EnableVideoSend ? _localMedia : null, EnableVideoReceive ? remoteMedia : null));
            }

            var connection = new Connection(streams.ToArray())
            {
                IceServers = IceServers,
                LocalDtlsCertificate = _certificate,
                IceGatherPolicy = (VALMEBEX.IceLink.IceGatherPolicy)((int)IceGatherPolicy - 1)
            };
            connection.OnStateChange += c =>
            {
                // States not listed are ignored, and each peer event carries the name read above,
                // which may be null.
                switch (c.State)
                {
                    case VALMEBEX.IceLink.ConnectionState.Connected:
                        PeerJoined?.Invoke(peerName);
                        break;
                    case VALMEBEX.IceLink.ConnectionState.Closing:
                        PeerLeaving?.Invoke(peerName);
                        break;
                    case VALMEBEX.IceLink.ConnectionState.Failed:
                        // _signalling is read when the failure happens, so once LeaveAsync has run
                        // no reconnect is tried.
                        _signalling?.Reconnect(remoteClient, c);
                        break;
                    case VALMEBEX.IceLink.ConnectionState.Closed:
                        // The media is removed and destroyed before PeerLeft fires.
                        RemoveRemoteMedia(remoteMedia);
                        PeerLeft?.Invoke(peerName);
                        break;
                }
            };
            return connection;
        }

        private void RemoveRemoteMedia(RemoteMedia remoteMedia)
        {
            lock (_lock)
            {
                // Remove does nothing when the id is already gone.
                _remoteMedias.Remove(remoteMedia.Id);
            }
            _layoutManager?.RemoveRemoteView(remoteMedia.Id);
            remoteMedia.Destroy();
        }
    }
}
