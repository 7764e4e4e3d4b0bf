// Stand-in for the VALMEBEX.IceLink SDK's media formats: MediaFormat, AudioConfig, AudioFormat, VideoFormat, VideoConfig and the PCM, Opus and H.264 formats.
namespace VALMEBEX.IceLink
{
    public abstract class MediaFormat
    {
        protected MediaFormat(string name, int clockRate)
        {
            Name = name;
            ClockRate = clockRate;
        }

        public string Name { get; protected set; }
        public int ClockRate { get; protected set; }
        public string Parameters { get; set; }
        public bool LittleEndian { get; set; }
        public bool IsPacketized { get; set; }

        public bool IsEquivalent(MediaFormat other)
        {
            return other != null && string.Equals(Name, other.Name, System.StringComparison.OrdinalIgnoreCase) && ClockRate == other.ClockRate;
        }
    }

    public class AudioConfig
    {
        public AudioConfig(int clockRate, int channelCount)
        {
            ClockRate = clockRate;
            ChannelCount = channelCount;
        }

        public int ClockRate { get; private set; }
        public int ChannelCount { get; private set; }
    }

    public class AudioFormat : MediaFormat
    {
        public AudioFormat(string name, AudioConfig config)
            : base(name, config.ClockRate)
        {
            ChannelCount = config.ChannelCount;
        }

        public int ChannelCount { get; private set; }

        public AudioConfig Config { get { return new AudioConfig(ClockRate, ChannelCount); } }

        public bool IsEquivalent(AudioFormat other)
        {
            return base.IsEquivalent(other) && ChannelCount == other.ChannelCount;
        }
    }

    public class VideoConfig
    {
        public VideoConfig(int width, int height, double frameRate)
        {
            Width = width;
            Height = height;
            FrameRate = frameRate;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public double FrameRate { get; private set; }
    }

    public class VideoFormat : MediaFormat
    {
        public VideoFormat(string name)
            : this(name, 90000)
        {
        }

        public VideoFormat(string name, int clockRate)
            : base(name, clockRate)
        {
        }

        /// <summary>Planar YUV 4:2:0.</summary>
        public static VideoFormat I420 { get { return new VideoFormat("I420"); } }
    }
}

namespace VALMEBEX.IceLink.Pcm
{
    /// <summary>16-bit little-endian PCM.</summary>
    public class Format : AudioFormat
    {
        public Format(AudioConfig config)
            : base("PCM", config)
        {
            LittleEndian = true;
        }
    }
}

namespace VALMEBEX.IceLink.Opus
{
    public class Format : AudioFormat
    {
        public static AudioConfig DefaultConfig { get { return new AudioConfig(48000, 2); } }

        public Format()
            : this(DefaultConfig)
        {
        }

        public Format(AudioConfig config)
            : base("opus", config)
        {
            IsPacketized = true;
        }
    }
}
