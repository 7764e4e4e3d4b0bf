// Stand-in for the VALMEBEX.IceLink SDK's Android devices: microphone (AudioRecordSource), speaker (AudioTrackSink), camera
// (CameraSource, CameraPreview) and the view sink. Headless: the microphone gives a quiet 440 Hz tone and the camera a moving
// test picture, both in real time; the speaker and the views count what reaches them.
using System;
using System.Threading;
using Android.Content;
using Android.Widget;
using View = Android.Views.View;

namespace VALMEBEX.IceLink.Android
{
    /// <summary>
    /// Both media sources run on System.Threading timers and generate their frames: the microphone
    /// gives a sine tone and the camera gives a luma ramp that moves 4 steps per frame over
    /// constant grey chroma. The Context argument is never read, and the AudioConfig of
    /// getBufferDelay is ignored in favour of fixed 20 ms and 40 ms. The sinks and CameraPreview
    /// show nothing; they only keep counts, the last level or size, and a FrameLayout.
    /// </summary>
    public enum LayoutScale
    {
        Contain,
        Cover,
        Stretch
    }

    public class AudioRecordSource : AudioSource
    {
        private const int FrameDuration = 20;
        // One capture at a time: a late timer tick waits instead of running the encoder concurrently.
        private readonly object _timerLock = new object();
        private Timer _timer;
        private long _sampleIndex;

        public AudioRecordSource(Context context, AudioConfig config)
            : base(new Pcm.Format(config))
        {
        }

        public override string Label { get { return "Android AudioRecord Source"; } }

        /// <summary>Capture buffering in milliseconds.</summary>
        public static int getBufferDelay(AudioConfig config)
        {
            return FrameDuration;
        }

        protected override void DoStart()
        {
            _timer = new Timer(_ => { lock (_timerLock) { Capture(); } }, null, 0, FrameDuration);
        }

        protected override void DoStop()
        {
            _timer?.Dispose();
            _timer = null;
        }

        private void Capture()
        {
            var config = OutputFormat.Config;
            int samples = config.ClockRate * FrameDuration / 1000;
            var data = DataBuffer.Allocate(samples * config.ChannelCount * 2, true);
            long first = _sampleIndex;
            _sampleIndex += samples;
            for (int s = 0; s < samples; s++)
            {
                short value = (short)(2000 * Math.Sin(2 * Math.PI * 440 * (first + s) / config.ClockRate));
                for (int c = 0; c < config.ChannelCount; c++)
                {
                    data.Write16Signed(value, (s * config.ChannelCount + c) * 2);
                }
            }
            RaiseSourceFrame(new AudioFrame(FrameDuration, new AudioBuffer(data, OutputFormat)) { Timestamp = first });
        }
    }

    public class AudioTrackSink : AudioSink
    {
        public AudioTrackSink(AudioConfig config)
            : base(new Pcm.Format(config))
        {
        }

        public override string Label { get { return "Android AudioTrack Sink"; } }

        /// <summary>Playback buffering in milliseconds.</summary>
        public static int getBufferDelay(AudioConfig config)
        {
            return 40;
        }

        public long FramesPlayed { get; private set; }

        /// <summary>Root mean square level of the last played frame.</summary>
        public double LastLevel { get; private set; }

        protected override void Render(AudioFrame frame, AudioBuffer inputBuffer)
        {
            var data = inputBuffer.DataBuffer;
            double sum = 0;
            int count = data.Length / 2;
            for (int i = 0; i < count; i++)
            {
                double v = data.Read16Signed(i * 2);
                sum += v * v;
            }
            LastLevel = count == 0 ? 0 : Math.Sqrt(sum / count);
            FramesPlayed++;
        }
    }

    /// <summary>The camera preview surface.</summary>
    public class CameraPreview
    {
        public CameraPreview(Context context, LayoutScale scale)
        {
            View = new FrameLayout(context);
            Scale = scale;
        }

        public View View { get; private set; }
        public LayoutScale Scale { get; private set; }
    }

    public class CameraSource : VideoSource
    {
        private readonly VideoConfig _config;
        private readonly object _timerLock = new object();
        private Timer _timer;
        private long _frameIndex;

        public CameraSource(CameraPreview preview, VideoConfig config)
            : base(VideoFormat.I420)
        {
            Preview = preview;
            _config = config;
        }

        public CameraPreview Preview { get; private set; }

        public override string Label { get { return "Android Camera Source"; } }

        protected override void DoStart()
        {
            _timer = new Timer(_ => { lock (_timerLock) { Capture(); } }, null, 0, (int)(1000 / _config.FrameRate));
        }

        protected override void DoStop()
        {
            _timer?.Dispose();
            _timer = null;
        }

        private void Capture()
        {
            int width = _config.Width, height = _config.Height;
            var picture = new byte[width * height * 3 / 2];
            long index = Interlocked.Increment(ref _frameIndex);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    picture[y * width + x] = (byte)((x + y + index * 4) & 0xff);
                }
            }
            Array.Fill(picture, (byte)128, width * height, width * height / 2);
            RaiseSourceFrame(new VideoFrame(new VideoBuffer(width, height, DataBuffer.Wrap(picture), OutputFormat)) { Timestamp = (long)(index * 90000 / _config.FrameRate) });
        }
    }

    /// <summary>Shows received video in a FrameLayout.</summary>
    public class FrameLayoutSink : ViewSink<FrameLayout>
    {
        private readonly FrameLayout _view;

        public FrameLayoutSink(Context context)
        {
            _view = new FrameLayout(context);
        }

        public override FrameLayout View { get { return _view; } }

        public override string Label { get { return "Android FrameLayout Sink"; } }
    }
}
