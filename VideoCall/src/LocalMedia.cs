using Android.Content;
using Android.Widget;
using VALMEBEX.IceLink;
using VALMEBEX.IceLink.Android;

namespace VideoCall
{
    /// <summary>
    /// Local microphone and camera media: the microphone is encoded with Opus and the camera with OpenH264. The video source and
    /// the preview are left to the subclass.
    /// </summary>
    public abstract class LocalMedia : RtcLocalMedia<FrameLayout>
    {
        private readonly Context _context;

        protected LocalMedia(Context context, bool disableAudio, bool disableVideo, AecContext aecContext)
            : base(disableAudio, disableVideo, aecContext)
        {
            _context = context;
        }

        protected override AudioSource CreateAudioSource(AudioConfig config)
        {
            return new AudioRecordSource(_context, config);
        }

        protected override AudioEncoder CreateOpusEncoder(AudioConfig config)
        {
            return new VALMEBEX.IceLink.Opus.Encoder(config);
        }

        protected override VideoEncoder CreateH264Encoder()
        {
            return new VALMEBEX.IceLink.OpenH264.Encoder();
        }
    }
}
