// Stand-in for the VALMEBEX.IceLink SDK's media buffers and frames: MediaBuffer, AudioBuffer, VideoBuffer, AudioFrame, VideoFrame and the RTCP control frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALMEBEX.IceLink
{
    public abstract class MediaBuffer
    {
        protected MediaBuffer(DataBuffer[] dataBuffers, MediaFormat format)
        {
            DataBuffers = dataBuffers;
            Format = format;
        }

        public DataBuffer[] DataBuffers { get; protected set; }
        public DataBuffer DataBuffer { get { return DataBuffers != null && DataBuffers.Length > 0 ? DataBuffers[0] : null; } }
        public MediaFormat Format { get; protected set; }
    }

    public class AudioBuffer : MediaBuffer
    {
        public AudioBuffer(DataBuffer dataBuffer, AudioFormat format)
            : base(new[] { dataBuffer }, format)
        {
        }

        public new AudioFormat Format { get { return (AudioFormat)base.Format; } }
        public bool GeneratedByPlc { get; set; }
        public bool RecoveredByFec { get; set; }
    }

    public class VideoBuffer : MediaBuffer
    {
        public VideoBuffer(int width, int height, DataBuffer dataBuffer, VideoFormat format)
            : base(new[] { dataBuffer }, format)
        {
            Width = width;
            Height = height;
        }

        public VideoBuffer(int width, int height, DataBuffer[] dataBuffers, VideoFormat format)
            : base(dataBuffers, format)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public new VideoFormat Format { get { return (VideoFormat)base.Format; } }
        public bool IsPlanar { get { return DataBuffers.Length == 3; } }

        /// <summary>
        /// The I420 picture as three planes (Y, U, V).
        /// </summary>
        public VideoBuffer ToPlanar()
        {
            if (IsPlanar || Format.Name != "I420")
            {
                return this;
            }
            int ySize = Width * Height;
            int cSize = (Width / 2) * (Height / 2);
            var d = DataBuffer;
            return new VideoBuffer(Width, Height, new[]
            {
                DataBuffer.Wrap(d.Data, d.Index, ySize, d.LittleEndian),
                DataBuffer.Wrap(d.Data, d.Index + ySize, cSize, d.LittleEndian),
                DataBuffer.Wrap(d.Data, d.Index + ySize + cSize, cSize, d.LittleEndian)
            }, Format);
        }
    }

    public abstract class MediaFrame<TBuffer> where TBuffer : MediaBuffer
    {
        private readonly List<TBuffer> _buffers = new List<TBuffer>();

        protected MediaFrame(TBuffer buffer)
        {
            if (buffer != null)
            {
                _buffers.Add(buffer);
            }
        }

        public TBuffer[] Buffers { get { lock (_buffers) { return _buffers.ToArray(); } } }
        public TBuffer Buffer { get { lock (_buffers) { return _buffers.Count == 0 ? null : _buffers[_buffers.Count - 1]; } } }
        public long Timestamp { get; set; }

        public void AddBuffer(TBuffer buffer)
        {
            lock (_buffers) { _buffers.Add(buffer); }
        }

        public TBuffer GetBuffer(MediaFormat format)
        {
            lock (_buffers)
            {
                for (int i = _buffers.Count - 1; i >= 0; i--)
                {
                    if (_buffers[i].Format.IsEquivalent(format))
                    {
                        return _buffers[i];
                    }
                }
            }
            return null;
        }
    }

    public class AudioFrame : MediaFrame<AudioBuffer>
    {
        public AudioFrame(double duration, AudioBuffer buffer)
            : base(buffer)
        {
            Duration = duration;
        }

        /// <summary>Duration in milliseconds.</summary>
        public double Duration { get; set; }

        public AudioFrame Clone()
        {
            return new AudioFrame(Duration, null) { Timestamp = Timestamp };
        }
    }

    public class VideoFrame : MediaFrame<VideoBuffer>
    {
        public VideoFrame(VideoBuffer buffer)
            : base(buffer)
        {
        }
    }

    public abstract class MediaControlFrame
    {
    }

    public class ReportBlock
    {
        public ReportBlock(double percentLost)
        {
            PercentLost = percentLost;
        }

        /// <summary>Fraction of packets lost since the last report.</summary>
        public double PercentLost { get; private set; }
    }

    public class ReportControlFrame : MediaControlFrame
    {
        public ReportControlFrame(params ReportBlock[] reportBlocks)
        {
            ReportBlocks = reportBlocks;
        }

        public ReportBlock[] ReportBlocks { get; private set; }
    }

    public class KeyFrameRequestControlFrame : MediaControlFrame
    {
        public KeyFrameRequestControlFrame(string reason)
        {
            Reason = reason;
        }

        public string Reason { get; private set; }
    }
}
