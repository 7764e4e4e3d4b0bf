// Stand-in for the VALMEBEX.IceLink SDK's media pipeline: MediaPipe, AudioPipe/VideoPipe, encoders, decoders, the echo-cancellation pipe and the output interfaces.
using System;
using System.Collections.Generic;
using VALMEBEX.IceLink.Sdp;

namespace VALMEBEX.IceLink
{
    public interface IMediaOutput<TFrame>
    {
        event Action1<TFrame> OnRaiseFrame;
    }

    public interface IAudioOutput : IMediaOutput<AudioFrame>
    {
        AudioFormat OutputFormat { get; }
        AudioConfig Config { get; }
    }

    public interface IVideoOutput : IMediaOutput<VideoFrame>
    {
        VideoFormat OutputFormat { get; }
    }

    /// <summary>
    /// A pipeline element: takes frames from its inputs, processes the buffer in its input format and raises frames to its outputs.
    /// </summary>
    public abstract class MediaPipe<TFrame, TBuffer, TFormat>
        where TFrame : MediaFrame<TBuffer>
        where TBuffer : MediaBuffer
        where TFormat : MediaFormat
    {
        private readonly List<IMediaOutput<TFrame>> _inputs = new List<IMediaOutput<TFrame>>();
        // a frame in progress (on a source's thread) and Destroy do not overlap: a codec is not freed while it works
        private readonly object _processLock = new object();
        private bool _destroyed;

        protected MediaPipe(TFormat inputFormat, TFormat outputFormat)
        {
            InputFormat = inputFormat;
            OutputFormat = outputFormat;
        }

        public TFormat InputFormat { get; private set; }
        public TFormat OutputFormat { get; private set; }
        public abstract string Label { get; }
        public bool IsDestroyed { get { return _destroyed; } }

        /// <summary>Kilobits per second the output may use; -1 for no limit.</summary>
        public virtual int MaxOutputBitrate { get; set; } = -1;

        public event Action1<TFrame> OnRaiseFrame;
        public event Action1<MediaControlFrame[]> OnRaiseControlFrames;

        public void AddInput(IMediaOutput<TFrame> input)
        {
            lock (_inputs)
            {
                _inputs.Add(input);
            }
            input.OnRaiseFrame += ProcessFrame;
        }

        public void RemoveInputs()
        {
            lock (_inputs)
            {
                foreach (var input in _inputs)
                {
                    input.OnRaiseFrame -= ProcessFrame;
                }
                _inputs.Clear();
            }
        }

        public virtual void ProcessFrame(TFrame frame)
        {
            lock (_processLock)
            {
                if (_destroyed)
                {
                    return;
                }
                var buffer = frame.GetBuffer(InputFormat) ?? frame.Buffer;
                DoProcessFrame(frame, buffer);
            }
        }

        protected abstract void DoProcessFrame(TFrame frame, TBuffer inputBuffer);

        protected void RaiseFrame(TFrame frame)
        {
            OnRaiseFrame?.Invoke(frame);
        }

        public void ProcessControlFrames(MediaControlFrame[] controlFrames)
        {
            if (!_destroyed)
            {
                DoProcessControlFrames(controlFrames);
            }
        }

        /// <summary>Control frames travel back towards the source.</summary>
        protected virtual void DoProcessControlFrames(MediaControlFrame[] controlFrames)
        {
            RaiseControlFrames(controlFrames);
        }

        protected void RaiseControlFrames(MediaControlFrame[] controlFrames)
        {
            OnRaiseControlFrames?.Invoke(controlFrames);
        }

        public Error ProcessSdpMediaDescription(MediaDescription mediaDescription, bool isOffer, bool isLocalDescription)
        {
            return DoProcessSdpMediaDescription(mediaDescription, isOffer, isLocalDescription);
        }

        protected virtual Error DoProcessSdpMediaDescription(MediaDescription mediaDescription, bool isOffer, bool isLocalDescription)
        {
            return null;
        }

        public void Destroy()
        {
            lock (_processLock)
            {
                if (_destroyed)
                {
                    return;
                }
                _destroyed = true;
                RemoveInputs();
                DoDestroy();
            }
        }

        protected virtual void DoDestroy()
        {
        }
    }

    public abstract class AudioPipe : MediaPipe<AudioFrame, AudioBuffer, AudioFormat>, IAudioOutput
    {
        protected AudioPipe(AudioFormat format)
            : this(format, format)
        {
        }

        protected AudioPipe(AudioFormat inputFormat, AudioFormat outputFormat)
            : base(inputFormat, outputFormat)
        {
        }

        public AudioConfig Config { get { return OutputFormat.Config; } }
    }

    public abstract class VideoPipe : MediaPipe<VideoFrame, VideoBuffer, VideoFormat>, IVideoOutput
    {
        protected VideoPipe(VideoFormat format)
            : this(format, format)
        {
        }

        protected VideoPipe(VideoFormat inputFormat, VideoFormat outputFormat)
            : base(inputFormat, outputFormat)
        {
        }
    }

    public abstract class AudioEncoder : AudioPipe
    {
        protected AudioEncoder(AudioFormat inputFormat, AudioFormat outputFormat)
            : base(inputFormat, outputFormat)
        {
        }
    }

    /// <summary>
    /// Audio decoder base: measures the audio missing before each frame from the RTP timestamps (MissingDuration, in ms).
    /// </summary>
    public abstract class AudioDecoder : AudioPipe
    {
        private long _nextTimestamp = -1;

        protected AudioDecoder(AudioFormat inputFormat, AudioFormat outputFormat)
            : base(inputFormat, outputFormat)
        {
        }

        public bool DisablePlc { get; set; }

        /// <summary>Milliseconds of audio lost before the current frame.</summary>
        protected int MissingDuration { get; set; }

        public override void ProcessFrame(AudioFrame frame)
        {
            long frameTicks = (long)(frame.Duration * InputFormat.ClockRate / 1000);
            if (_nextTimestamp >= 0 && frame.Timestamp > _nextTimestamp)
            {
                MissingDuration += (int)((frame.Timestamp - _nextTimestamp) * 1000 / InputFormat.ClockRate);
            }
            _nextTimestamp = frame.Timestamp + frameTicks;
            base.ProcessFrame(frame);
            if (!DisablePlc)
            {
                MissingDuration = 0;
            }
        }

        /// <summary>Silence in the output format standing for lost audio.</summary>
        protected AudioBuffer GeneratePlc(int duration)
        {
            var dataBuffer = DataBuffer.Allocate(SoundUtility.CalculateDataLength(duration, OutputFormat.Config), OutputFormat.LittleEndian);
            return new AudioBuffer(dataBuffer, OutputFormat) { GeneratedByPlc = true };
        }
    }

    public abstract class VideoEncoder : VideoPipe
    {
        protected VideoEncoder(VideoFormat inputFormat, VideoFormat outputFormat)
            : base(inputFormat, outputFormat)
        {
        }

        public virtual bool ForceKeyFrame { get; set; }

        protected override void DoProcessControlFrames(MediaControlFrame[] controlFrames)
        {
            foreach (var controlFrame in controlFrames)
            {
                if (controlFrame is KeyFrameRequestControlFrame)
                {
                    ForceKeyFrame = true;
                }
            }
        }
    }

    /// <summary>
    /// Video decoder base: holds decoding back until a key frame arrives (DelayDecode) and asks the sender for one.
    /// </summary>
    public abstract class VideoDecoder : VideoPipe
    {
        private bool _waitingForKeyFrame = true;

        protected VideoDecoder(VideoFormat inputFormat, VideoFormat outputFormat)
            : base(inputFormat, outputFormat)
        {
        }

        protected bool DelayDecode { get; private set; }

        protected virtual bool IsKeyFrame(DataBuffer dataBuffer)
        {
            return true;
        }

        protected override void DoProcessFrame(VideoFrame frame, VideoBuffer inputBuffer)
        {
            if (_waitingForKeyFrame && !IsKeyFrame(inputBuffer.DataBuffer))
            {
                DelayDecode = true;
                SendKeyFrameRequest("Waiting for a key frame.");
                return;
            }
            _waitingForKeyFrame = false;
            DelayDecode = false;
        }

        protected void SendKeyFrameRequest(string reason)
        {
            Log.Debug(Label + ": " + reason);
            RaiseControlFrames(new MediaControlFrame[] { new KeyFrameRequestControlFrame(reason) });
        }
    }

    /// <summary>
    /// Echo-cancellation pipe: microphone frames pass through DoProcessFrame, speaker frames are fed by ProcessSpeakerFrame.
    /// </summary>
    public abstract class AecPipe : AudioPipe
    {
        protected AecPipe(AudioFormat format)
            : base(format)
        {
        }

        public void AddSpeakerFrame(AudioFrame frame)
        {
            if (!IsDestroyed)
            {
                ProcessSpeakerFrame(frame);
            }
        }

        protected abstract void ProcessSpeakerFrame(AudioFrame frame);
    }
}
