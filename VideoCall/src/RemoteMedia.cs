/*
 * Supplies the parts that RtcRemoteMedia builds a remote media from, through overrides of its
 * factory methods: an AudioTrack speaker sink, Opus and OpenH264 decoders and a FrameLayout view
 * sink.
 */
using Android.Content;
using Android.Widget;
using VALMEBEX.IceLink;
using VALMEBEX.IceLink.Android;

namespace VideoCall
{
    /// <summary>
    /// Media received from the remote peer: Opus audio is decoded to the speaker and OpenH264 video to a view.
    /// </summary>
    public class RemoteMedia : RtcRemoteMedia<FrameLayout>
    {
        private readonly Context _context;

        public RemoteMedia(Context context, bool disableAudio, bool disableVideo, AecContext aecContext)
            : base(disableAudio, disableVideo, aecContext)
        {
            _context = context;
            // Initialize comes after _context is set, so any factory override it reaches, such as
            // CreateViewSink, already sees the context.
            Initialize();
        }

        protected override AudioSink CreateAudioSink(AudioConfig config)
        {
            return new AudioTrackSink(config);
        }

        protected override AudioDecoder CreateOpusDecoder(AudioConfig config)
        {
            return new VALMEBEX.IceLink.Opus.Decoder(config);
        }

        protected override VideoDecoder CreateH264Decoder()
        {
            return new VALMEBEX.IceLink.OpenH264.Decoder();
        }

        protected override ViewSink<FrameLayout> CreateViewSink()
        {
            return new FrameLayoutSink(_context);
        }
    }
}
