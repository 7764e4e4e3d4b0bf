// Stand-in for the hearing-care professional's side of a call: joins the session's conference through the WebSync stand-in
// with its own (generated) microphone and camera, encoded and decoded with the same Opus and OpenH264 wrappers as the app.
using System;
using Android.Widget;
using FM.WebSync;
using VALMEBEX.IceLink;
using VALMEBEX.IceLink.Android;
using VALMEBEX.IceLink.WebSync4;

namespace VideoCallBackend
{
    public class ProfessionalPeer
    {
        private readonly CallSession _session;
        private readonly Android.Content.Context _context = new Android.Content.Context();
        private Client _client;
        private PeerLocalMedia _localMedia;

        public ProfessionalPeer(CallSession session)
        {
            _session = session;
        }

        public Connection Connection { get; private set; }
        public PeerRemoteMedia RemoteMedia { get; private set; }

        /// <summary>Audio frames from the patient played so far.</summary>
        public long AudioFramesReceived
        {
            get { return (RemoteMedia?.AudioSink as AudioTrackSink)?.FramesPlayed ?? 0; }
        }

        /// <summary>Video frames from the patient shown so far.</summary>
        public long VideoFramesReceived
        {
            get { return RemoteMedia?.ViewSink?.FramesRendered ?? 0; }
        }

        public void Join()
        {
            _localMedia = new PeerLocalMedia(_context, !_session.IsVideoCall);
            _localMedia.Start();
            _client = new Client(_session.WebSyncUrl) { DomainName = _session.DomainName, DomainKeyString = _session.DomainKey };
            _client.Connect(new ConnectArgs());
            _client.Bind(new BindArgs(new Record("userName", JsonSerializer.SerializeString(_session.CallerName))));
            _client.JoinConference(new JoinConferenceArgs("/" + _session.SessionId)
            {
                OnRemoteClient = remoteClient =>
                {
                    RemoteMedia?.Destroy();
                    RemoteMedia = new PeerRemoteMedia(_context, !_session.IsVideoCall);
                    var streams = _session.IsVideoCall
                        ? new Stream[] { new AudioStream(_localMedia, RemoteMedia), new VideoStream(_localMedia, RemoteMedia) }
                        : new Stream[] { new AudioStream(_localMedia, RemoteMedia) };
                    Connection = new Connection(streams);
                    return Connection;
                }
            });
        }

        public void HangUp()
        {
            _client?.LeaveConference(new LeaveConferenceArgs("/" + _session.SessionId));
            _client?.Disconnect();
            _client = null;
            _localMedia?.Destroy();
            RemoteMedia?.Destroy();
        }
    }

    public class PeerLocalMedia : RtcLocalMedia<FrameLayout>
    {
        private readonly Android.Content.Context _context;

        public PeerLocalMedia(Android.Content.Context context, bool disableVideo)
            : base(false, disableVideo, null)
        {
            _context = context;
            Initialize();
        }

        protected override AudioSource CreateAudioSource(AudioConfig config) { return new AudioRecordSource(_context, config); }
        protected override AudioEncoder CreateOpusEncoder(AudioConfig config) { return new VALMEBEX.IceLink.Opus.Encoder(config); }
        protected override VideoSource CreateVideoSource() { return new CameraSource(new CameraPreview(_context, LayoutScale.Contain), new VideoConfig(320, 240, 15)); }
        protected override VideoEncoder CreateH264Encoder() { return new VALMEBEX.IceLink.OpenH264.Encoder(); }
        protected override ViewSink<FrameLayout> CreateViewSink() { return null; }
    }

    public class PeerRemoteMedia : RtcRemoteMedia<FrameLayout>
    {
        private readonly Android.Content.Context _context;

        public PeerRemoteMedia(Android.Content.Context context, bool disableVideo)
            : base(false, disableVideo, null)
        {
            _context = context;
            Initialize();
        }

        protected override AudioSink CreateAudioSink(AudioConfig config) { return new AudioTrackSink(config); }
        protected override AudioDecoder CreateOpusDecoder(AudioConfig config) { return new VALMEBEX.IceLink.Opus.Decoder(config); }
        protected override VideoDecoder CreateH264Decoder() { return new VALMEBEX.IceLink.OpenH264.Decoder(); }
        protected override ViewSink<FrameLayout> CreateViewSink() { return new FrameLayoutSink(_context); }
    }
}
