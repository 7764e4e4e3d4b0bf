// Stand-in for the VALMEBEX.IceLink SDK's local and remote media: sources, sinks, tracks, the echo-cancellation context and the
// RtcLocalMedia/RtcRemoteMedia bases whose factory methods the app overrides to plug in its codecs (Opus, OpenH264), sources and views.
using System;

namespace VALMEBEX.IceLink
{
    /// <summary>
    /// Start and Stop on sources return futures that are already resolved, and a source ignores any
    /// frame fed into it. AudioSink.Muted drops frames before Render, and ViewSink records only the
    /// frame count and the last size. The pipes are wired only when a subclass calls Initialize.
    /// Nothing in these bases calls CreateOutputMixerSink. AudioTrack.Muted and VideoMuted take
    /// effect only where AudioStream and VideoStream forward frames.
    /// </summary>
    public enum LayoutAlignment
    {
        Center,
        TopLeft,
        Top,
        TopRight,
        Left,
        Right,
        BottomLeft,
        Bottom,
        BottomRight
    }

    /// <summary>A source raises frames between Start and Stop.</summary>
    public abstract class AudioSource : AudioPipe
    {
        protected AudioSource(AudioFormat outputFormat)
            : base(outputFormat)
        {
        }

        public bool IsStarted { get; private set; }

        public Future<object> Start()
        {
            if (!IsStarted)
            {
                IsStarted = true;
                DoStart();
            }
            return Promise<object>.ResolveNow(null);
        }

        public Future<object> Stop()
        {
            if (IsStarted)
            {
                IsStarted = false;
                DoStop();
            }
            return Promise<object>.ResolveNow(null);
        }

        protected abstract void DoStart();
        protected abstract void DoStop();

        protected void RaiseSourceFrame(AudioFrame frame)
        {
            RaiseFrame(frame);
        }

        protected override void DoProcessFrame(AudioFrame frame, AudioBuffer inputBuffer)
        {
        }
    }

    public abstract class VideoSource : VideoPipe
    {
        protected VideoSource(VideoFormat outputFormat)
            : base(outputFormat)
        {
        }

        public bool IsStarted { get; private set; }

        public Future<object> Start()
        {
            if (!IsStarted)
            {
                IsStarted = true;
                DoStart();
            }
            return Promise<object>.ResolveNow(null);
        }

        public Future<object> Stop()
        {
            if (IsStarted)
            {
                IsStarted = false;
                DoStop();
            }
            return Promise<object>.ResolveNow(null);
        }

        protected abstract void DoStart();
        protected abstract void DoStop();

        protected void RaiseSourceFrame(VideoFrame frame)
        {
            RaiseFrame(frame);
        }

        protected override void DoProcessFrame(VideoFrame frame, VideoBuffer inputBuffer)
        {
        }
    }

    /// <summary>A sink takes the frames of its inputs (e.g. plays them).</summary>
    public abstract class AudioSink : AudioPipe
    {
        protected AudioSink(AudioFormat inputFormat)
            : base(inputFormat)
        {
        }

        public bool Muted { get; set; }

        protected override void DoProcessFrame(AudioFrame frame, AudioBuffer inputBuffer)
        {
            if (!Muted)
            {
                Render(frame, inputBuffer);
            }
        }

        protected abstract void Render(AudioFrame frame, AudioBuffer inputBuffer);
    }

    /// <summary>A sink that shows video frames in a platform view.</summary>
    public abstract class ViewSink<TView> : VideoPipe
    {
        protected ViewSink()
            : base(VideoFormat.I420)
        {
        }

        public abstract TView View { get; }

        public long FramesRendered { get; private set; }
        public int LastWidth { get; private set; }
        public int LastHeight { get; private set; }

        protected override void DoProcessFrame(VideoFrame frame, VideoBuffer inputBuffer)
        {
            LastWidth = inputBuffer.Width;
            LastHeight = inputBuffer.Height;
            FramesRendered++;
        }
    }

    public class AudioTrack
    {
        public bool Muted { get; set; }
    }

    /// <summary>
    /// Shares one echo canceller between local and remote media: remote audio is fed to it as the speaker signal.
    /// </summary>
    public abstract class AecContext
    {
        private AecPipe _processor;

        public AecPipe Processor
        {
            get { return _processor ?? (_processor = CreateProcessor()); }
        }

        protected abstract AecPipe CreateProcessor();
        protected abstract AudioSink CreateOutputMixerSink(AudioConfig config);
    }

    /// <summary>Local media as the connection streams see it.</summary>
    public abstract class RtcLocalMedia
    {
        public string Id { get; } = Guid.NewGuid().ToString();
        public AudioTrack AudioTrack { get; } = new AudioTrack();
        public virtual bool VideoMuted { get; set; }
        public abstract AudioEncoder AudioEncoder { get; }
        public abstract VideoEncoder VideoEncoder { get; }
    }

    /// <summary>
    /// Microphone and camera media: source → (echo canceller) → encoder, created through the overridable factories by Initialize.
    /// </summary>
    public abstract class RtcLocalMedia<TView> : RtcLocalMedia
    {
        private AudioEncoder _audioEncoder;
        private VideoEncoder _videoEncoder;

        protected RtcLocalMedia(bool disableAudio, bool disableVideo, AecContext aecContext)
        {
            AudioDisabled = disableAudio;
            VideoDisabled = disableVideo;
            AecContext = aecContext;
        }

        public bool AudioDisabled { get; private set; }
        public bool VideoDisabled { get; private set; }
        public AecContext AecContext { get; private set; }
        public AudioSource AudioSource { get; private set; }
        public VideoSource VideoSource { get; private set; }
        public ViewSink<TView> ViewSink { get; private set; }
        public override AudioEncoder AudioEncoder { get { return _audioEncoder; } }
        public override VideoEncoder VideoEncoder { get { return _videoEncoder; } }

        protected virtual AudioConfig AudioConfig { get { return VALMEBEX.IceLink.Opus.Format.DefaultConfig; } }

        protected abstract AudioSource CreateAudioSource(AudioConfig config);
        protected abstract AudioEncoder CreateOpusEncoder(AudioConfig config);
        protected abstract VideoSource CreateVideoSource();
        protected abstract VideoEncoder CreateH264Encoder();
        protected abstract ViewSink<TView> CreateViewSink();

        protected void Initialize()
        {
            if (!AudioDisabled)
            {
                AudioSource = CreateAudioSource(AudioConfig);
                _audioEncoder = CreateOpusEncoder(AudioConfig);
                if (AecContext != null)
                {
                    AecContext.Processor.AddInput(AudioSource);
                    _audioEncoder.AddInput(AecContext.Processor);
                }
                else
                {
                    _audioEncoder.AddInput(AudioSource);
                }
            }
            if (!VideoDisabled)
            {
                VideoSource = CreateVideoSource();
                _videoEncoder = CreateH264Encoder();
                _videoEncoder.AddInput(VideoSource);
                ViewSink = CreateViewSink();
                ViewSink?.AddInput(VideoSource);
            }
        }

        public Future<object> Start()
        {
            AudioSource?.Start();
            VideoSource?.Start();
            return Promise<object>.ResolveNow(null);
        }

        public Future<object> Stop()
        {
            AudioSource?.Stop();
            VideoSource?.Stop();
            return Promise<object>.ResolveNow(null);
        }

        public void Destroy()
        {
            Stop();
            AudioSource?.Destroy();
            _audioEncoder?.Destroy();
            VideoSource?.Destroy();
            _videoEncoder?.Destroy();
            ViewSink?.Destroy();
        }
    }

    /// <summary>Remote media as the connection streams see it.</summary>
    public abstract class RtcRemoteMedia
    {
        public string Id { get; } = Guid.NewGuid().ToString();
        public abstract AudioDecoder AudioDecoder { get; }
        public abstract VideoDecoder VideoDecoder { get; }
    }

    /// <summary>
    /// Received media: decoder → speaker sink and decoder → view sink, created through the overridable factories by Initialize.
    /// </summary>
    public abstract class RtcRemoteMedia<TView> : RtcRemoteMedia
    {
        private AudioDecoder _audioDecoder;
        private VideoDecoder _videoDecoder;

        protected RtcRemoteMedia(bool disableAudio, bool disableVideo, AecContext aecContext)
        {
            AudioDisabled = disableAudio;
            VideoDisabled = disableVideo;
            AecContext = aecContext;
        }

        public bool AudioDisabled { get; private set; }
        public bool VideoDisabled { get; private set; }
        public AecContext AecContext { get; private set; }
        public AudioSink AudioSink { get; private set; }
        public ViewSink<TView> ViewSink { get; private set; }
        public override AudioDecoder AudioDecoder { get { return _audioDecoder; } }
        public override VideoDecoder VideoDecoder { get { return _videoDecoder; } }

        public bool AudioMuted
        {
            get { return AudioSink != null && AudioSink.Muted; }
            set { if (AudioSink != null) AudioSink.Muted = value; }
        }

        public TView View
        {
            get { return ViewSink == null ? default(TView) : ViewSink.View; }
        }

        protected virtual AudioConfig AudioConfig { get { return VALMEBEX.IceLink.Opus.Format.DefaultConfig; } }

        protected abstract AudioSink CreateAudioSink(AudioConfig config);
        protected abstract AudioDecoder CreateOpusDecoder(AudioConfig config);
        protected abstract VideoDecoder CreateH264Decoder();
        protected abstract ViewSink<TView> CreateViewSink();

        protected void Initialize()
        {
            if (!AudioDisabled)
            {
                _audioDecoder = CreateOpusDecoder(AudioConfig);
                AudioSink = CreateAudioSink(AudioConfig);
                AudioSink.AddInput(_audioDecoder);
                if (AecContext != null)
                {
                    _audioDecoder.OnRaiseFrame += AecContext.Processor.AddSpeakerFrame;
                }
            }
            if (!VideoDisabled)
            {
                _videoDecoder = CreateH264Decoder();
                ViewSink = CreateViewSink();
                ViewSink?.AddInput(_videoDecoder);
            }
        }

        public void Destroy()
        {
            if (AecContext != null && _audioDecoder != null)
            {
                _audioDecoder.OnRaiseFrame -= AecContext.Processor.AddSpeakerFrame;
            }
            _audioDecoder?.Destroy();
            AudioSink?.Destroy();
            _videoDecoder?.Destroy();
            ViewSink?.Destroy();
        }
    }
}
