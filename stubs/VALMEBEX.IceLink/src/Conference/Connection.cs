// Stand-in for the VALMEBEX.IceLink SDK's peer connection (Connection, streams, ICE servers, DTLS certificate, PeerClient).
// No network and no ICE/DTLS: a connection is linked in process to the connection of the local peer that joined the same
// conference, and the encoded audio/video frames of each side's local media go straight into the other side's remote media. Without a valid licence (License.Current) the SDK opens no connection.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALMEBEX.IceLink
{
    /// <summary>
    /// Link moves both sides straight from their current state through Connecting to Connected, so
    /// Initializing, Failing and Failed are never set here. Each stream is linked only to the first
    /// stream of the same type on the other side. The ICE servers, gather and multiplex policies,
    /// DTLS certificate and bandwidth policy are stored but never read by this code. Closing either
    /// side closes the other, and ConnectionCollection only holds connections by Id without closing
    /// them.
    /// </summary>
    public enum ConnectionState
    {
        New,
        Initializing,
        Connecting,
        Connected,
        Failing,
        Failed,
        Closing,
        Closed
    }

    public enum MultiplexPolicy
    {
        Negotiated,
        Required
    }

    public enum BandwidthAdaptationPolicy
    {
        Enabled,
        Disabled
    }

    public enum IceGatherPolicy
    {
        All,
        NoHost,
        Relay
    }

    public class IceServer
    {
        public IceServer(string url)
            : this(url, null, null)
        {
        }

        public IceServer(string url, string username, string password)
        {
            Url = url;
            Username = username;
            Password = password;
        }

        public string Url { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
    }

    /// <summary>
    /// A self-signed certificate identity; the stand-in keeps only a random fingerprint.
    /// </summary>
    public class DtlsCertificate
    {
        private DtlsCertificate(string fingerprint)
        {
            Fingerprint = fingerprint;
        }

        public string Fingerprint { get; private set; }

        public static DtlsCertificate GenerateCertificate()
        {
            var bytes = Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray();
            return new DtlsCertificate(string.Join(":", bytes.Select(b => b.ToString("X2"))));
        }
    }

    /// <summary>
    /// Another client in a conference channel, with the records it bound.
    /// </summary>
    public class PeerClient
    {
        public PeerClient(string id, IDictionary<string, string> boundRecords)
        {
            Id = id;
            BoundRecords = new Dictionary<string, string>(boundRecords ?? new Dictionary<string, string>());
        }

        public string Id { get; private set; }
        public Dictionary<string, string> BoundRecords { get; private set; }
    }

    public abstract class Stream
    {
        public string Id { get; } = Guid.NewGuid().ToString();
        public BandwidthAdaptationPolicy BandwidthAdaptationPolicy { get; set; }
        internal abstract void LinkTo(Stream remote);
        internal abstract void Unlink();
    }

    /// <summary>
    /// Audio between the local media (sent; null for receive-only) and the remote media (received; null for send-only).
    /// </summary>
    public class AudioStream : Stream
    {
        private Action1<AudioFrame> _forward;
        private AudioStream _remote;

        public AudioStream(RtcLocalMedia localMedia, RtcRemoteMedia remoteMedia)
        {
            LocalMedia = localMedia;
            RemoteMedia = remoteMedia;
        }

        public RtcLocalMedia LocalMedia { get; private set; }
        public RtcRemoteMedia RemoteMedia { get; private set; }

        internal override void LinkTo(Stream remote)
        {
            _remote = remote as AudioStream;
            var encoder = LocalMedia?.AudioEncoder;
            var decoder = _remote?.RemoteMedia?.AudioDecoder;
            if (encoder == null || decoder == null)
            {
                return;
            }
            _forward = frame =>
            {
                if (LocalMedia.AudioTrack.Muted)
                {
                    return;
                }
                var encoded = frame.GetBuffer(encoder.OutputFormat);
                if (encoded != null)
                {
                    var packet = new AudioFrame(frame.Duration, new AudioBuffer(encoded.DataBuffer.Clone(), encoded.Format)) { Timestamp = frame.Timestamp };
                    decoder.ProcessFrame(packet);
                }
            };
            encoder.OnRaiseFrame += _forward;
        }

        internal override void Unlink()
        {
            if (_forward != null && LocalMedia?.AudioEncoder != null)
            {
                LocalMedia.AudioEncoder.OnRaiseFrame -= _forward;
            }
            _forward = null;
            _remote = null;
        }
    }

    public class VideoStream : Stream
    {
        private Action1<VideoFrame> _forward;
        private Action1<MediaControlFrame[]> _feedback;
        private VideoStream _remote;

        public VideoStream(RtcLocalMedia localMedia, RtcRemoteMedia remoteMedia)
        {
            LocalMedia = localMedia;
            RemoteMedia = remoteMedia;
        }

        public RtcLocalMedia LocalMedia { get; private set; }
        public RtcRemoteMedia RemoteMedia { get; private set; }

        internal override void LinkTo(Stream remote)
        {
            _remote = remote as VideoStream;
            var encoder = LocalMedia?.VideoEncoder;
            var decoder = _remote?.RemoteMedia?.VideoDecoder;
            if (encoder == null || decoder == null)
            {
                return;
            }
            _forward = frame =>
            {
                if (LocalMedia.VideoMuted)
                {
                    return;
                }
                var encoded = frame.GetBuffer(encoder.OutputFormat);
                if (encoded != null)
                {
                    decoder.ProcessFrame(new VideoFrame(new VideoBuffer(encoded.Width, encoded.Height, encoded.DataBuffer.Clone(), encoded.Format)) { Timestamp = frame.Timestamp });
                }
            };
            // Key-frame requests of the receiving decoder go back to this encoder.
            _feedback = encoder.ProcessControlFrames;
            encoder.OnRaiseFrame += _forward;
            decoder.OnRaiseControlFrames += _feedback;
            encoder.ForceKeyFrame = true;
        }

        internal override void Unlink()
        {
            if (_forward != null && LocalMedia?.VideoEncoder != null)
            {
                LocalMedia.VideoEncoder.OnRaiseFrame -= _forward;
            }
            if (_feedback != null && _remote?.RemoteMedia?.VideoDecoder != null)
            {
                _remote.RemoteMedia.VideoDecoder.OnRaiseControlFrames -= _feedback;
            }
            _forward = null;
            _feedback = null;
            _remote = null;
        }
    }

    public class Connection
    {
        private readonly object _lock = new object();
        private Connection _peer;

        public Connection(Stream[] streams)
        {
            Streams = streams ?? new Stream[0];
        }

        public string Id { get; } = Guid.NewGuid().ToString();
        public Stream[] Streams { get; private set; }
        public ConnectionState State { get; private set; }
        public DtlsCertificate LocalDtlsCertificate { get; set; }
        public MultiplexPolicy MultiplexPolicy { get; set; }
        public IceServer[] IceServers { get; set; }
        public IceGatherPolicy IceGatherPolicy { get; set; }

        public event Action1<Connection> OnStateChange;

        private void SetState(ConnectionState state)
        {
            lock (_lock)
            {
                if (State == state)
                {
                    return;
                }
                State = state;
            }
            Log.Debug("Connection " + Id + " is " + state + ".");
            OnStateChange?.Invoke(this);
        }

        /// <summary>
        /// Connects two connections of the same conference: each side's streams feed the other's of the same kind.
        /// </summary>
        internal static void Link(Connection a, Connection b)
        {
            if (a == null || b == null || a.State == ConnectionState.Closed || b.State == ConnectionState.Closed)
            {
                return;
            }
            // The SDK opens no connection without a valid licence: both sides are closed unlinked.
            if (!License.Current.IsValid)
            {
                Log.Error("No valid IceLink licence: connection " + a.Id + " to " + b.Id + " refused.");
                a.SetState(ConnectionState.Closed);
                b.SetState(ConnectionState.Closed);
                return;
            }
            a.SetState(ConnectionState.Connecting);
            b.SetState(ConnectionState.Connecting);
            a._peer = b;
            b._peer = a;
            foreach (var stream in a.Streams)
            {
                var match = b.Streams.FirstOrDefault(s => s.GetType() == stream.GetType());
                if (match != null)
                {
                    stream.LinkTo(match);
                    match.LinkTo(stream);
                }
            }
            a.SetState(ConnectionState.Connected);
            b.SetState(ConnectionState.Connected);
        }

        private Connection Unlink()
        {
            Connection peer;
            lock (_lock)
            {
                peer = _peer;
                _peer = null;
            }
            foreach (var stream in Streams)
            {
                stream.Unlink();
            }
            return peer;
        }

        /// <summary>
        /// Closes the connection; the peer's connection is closed too (the remote side sees it closed).
        /// </summary>
        public bool Close()
        {
            if (State == ConnectionState.Closed || State == ConnectionState.Closing)
            {
                return false;
            }
            SetState(ConnectionState.Closing);
            var peer = Unlink();
            SetState(ConnectionState.Closed);
            peer?.Close();
            return true;
        }
    }

    public class ConnectionCollection
    {
        private readonly Dictionary<string, Connection> _connections = new Dictionary<string, Connection>();

        public Connection[] Values
        {
            get { lock (_connections) { return _connections.Values.ToArray(); } }
        }

        public bool Add(Connection connection)
        {
            lock (_connections)
            {
                if (connection == null || _connections.ContainsKey(connection.Id))
                {
                    return false;
                }
                _connections[connection.Id] = connection;
                return true;
            }
        }

        public void RemoveAll()
        {
            lock (_connections) { _connections.Clear(); }
        }
    }
}
