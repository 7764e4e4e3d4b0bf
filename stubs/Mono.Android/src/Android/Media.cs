// Stand-in for Mono.Android's Android.Media: an AudioManager holding stream volumes and routing, an AudioTrack that keeps the PCM it is given
// (written as a WAV file under the app's data folder when released), and ringtones that only remember whether they play.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Android.Media
{
    public enum Stream
    {
        VoiceCall = 0,
        System = 1,
        Ring = 2,
        Music = 3,
        Alarm = 4,
        Notification = 5,
    }

    public enum Mode
    {
        Normal = 0,
        Ringtone = 1,
        InCall = 2,
        InCommunication = 3,
    }

    public enum RingerMode
    {
        Silent = 0,
        Vibrate = 1,
        Normal = 2,
    }

    [Flags]
    public enum VolumeNotificationFlags
    {
        None = 0,
        ShowUi = 1,
    }

    public class AudioManager : Java.Lang.Object
    {
        private readonly Dictionary<Stream, int> _volumes = new Dictionary<Stream, int>();

        public Mode Mode { get; set; } = Mode.Normal;

        public RingerMode RingerMode { get; set; } = RingerMode.Normal;

        public bool SpeakerphoneOn { get; set; }

        /// <summary>No headset is plugged into the host.</summary>
        public bool WiredHeadsetOn => false;

        /// <summary>Audio goes to a Bluetooth A2DP device when one is bonded and in range.</summary>
        public bool BluetoothA2dpOn => Bluetooth.BluetoothAdapter.DefaultAdapter.IsEnabled && Bluetooth.BluetoothAdapter.DefaultAdapter.BondedDevices.Count > 0;

        /// <summary>
        /// Fixed maxima of 5 for voice calls and 15 otherwise, where a device takes them from its
        /// audio configuration; a stream never set reads as half its maximum, 7 for Music.
        /// </summary>
        public int GetStreamMaxVolume(Stream streamType) => streamType == Stream.VoiceCall ? 5 : 15;

        public int GetStreamVolume(Stream streamType)
        {
            lock (_volumes)
            {
                return _volumes.TryGetValue(streamType, out var volume) ? volume : GetStreamMaxVolume(streamType) / 2;
            }
        }

        public void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags)
        {
            lock (_volumes)
            {
                _volumes[streamType] = Math.Clamp(index, 0, GetStreamMaxVolume(streamType));
            }
        }
    }

    public enum Encoding
    {
        Default = 1,
        Pcm16bit = 2,
        Pcm8bit = 3,
    }

    public enum ChannelOut
    {
        Default = 1,
        Mono = 4,
        Stereo = 12,
    }

    public enum AudioTrackMode
    {
        Static = 0,
        Stream = 1,
    }

    public enum AudioTrackState
    {
        Uninitialized = 0,
        Initialized = 1,
    }

    [Flags]
    public enum AudioFlags
    {
        None = 0,
        AudibilityEnforced = 1,
    }

    public class AudioAttributes : Java.Lang.Object
    {
        public Stream LegacyStreamType { get; private set; }

        public AudioFlags Flags { get; private set; }

        public class Builder : Java.Lang.Object
        {
            private readonly AudioAttributes _attributes = new AudioAttributes();

            public Builder SetLegacyStreamType(Stream streamType)
            {
                _attributes.LegacyStreamType = streamType;
                return this;
            }

            public Builder SetFlags(AudioFlags flags)
            {
                _attributes.Flags = flags;
                return this;
            }

            public AudioAttributes Build() => _attributes;
        }
    }

    public class AudioFormat : Java.Lang.Object
    {
        public Encoding Encoding { get; private set; } = Encoding.Pcm16bit;

        public ChannelOut ChannelMask { get; private set; } = ChannelOut.Default;

        public int SampleRate { get; private set; }

        public class Builder : Java.Lang.Object
        {
            private readonly AudioFormat _format = new AudioFormat();

            public Builder SetEncoding(Encoding encoding)
            {
                _format.Encoding = encoding;
                return this;
            }

            public Builder SetChannelMask(ChannelOut channelMask)
            {
                _format.ChannelMask = channelMask;
                return this;
            }

            public Builder SetSampleRate(int sampleRate)
            {
                _format.SampleRate = sampleRate;
                return this;
            }

            public AudioFormat Build() => _format;
        }
    }

    /// <summary>
    /// Plays PCM in real time (no speaker): the playback head advances with the clock while playing, the
    /// marker event fires when it passes the marker, and the PCM is written to audio/track-N.wav on release.
    /// </summary>
    public class AudioTrack : Java.Lang.Object
    {
        private static int _count;
        private readonly MemoryStream _pcm = new MemoryStream();
        private readonly Stream _streamType;
        private readonly int _sampleRate;
        private readonly int _channels;
        private readonly int _bytesPerSample;
        private int _markerFrames;
        private CancellationTokenSource _playing;

        public AudioTrack(Stream streamType, int sampleRateInHz, ChannelOut channelConfig, Encoding audioFormat, int bufferSizeInBytes, AudioTrackMode mode)
        {
            _streamType = streamType;
            _sampleRate = sampleRateInHz;
            _channels = channelConfig == ChannelOut.Stereo ? 2 : 1;
            _bytesPerSample = audioFormat == Encoding.Pcm8bit ? 1 : 2;
            // A bad sample rate or buffer size leaves the track Uninitialized, whereas Android's
            // constructor throws IllegalArgumentException for them.
            State = sampleRateInHz > 0 && bufferSizeInBytes > 0 ? AudioTrackState.Initialized : AudioTrackState.Uninitialized;
        }

        public event EventHandler MarkerReached;

        public AudioTrackState State { get; private set; }

        /// <summary>The file the PCM went to, once released.</summary>
        public string WavFile { get; private set; }

        private int FramesWritten => (int)(_pcm.Length / (_channels * _bytesPerSample));

        public void SetNotificationMarkerPosition(int markerInFrames) => _markerFrames = markerInFrames;

        /// <summary>
        /// Accepted in any state, whereas Android returns an error code without writing when the
        /// track is not initialized.
        /// </summary>
        public int Write(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            lock (_pcm)
            {
                _pcm.Write(audioData, offsetInBytes, sizeInBytes);
            }
            StartClock();
            return sizeInBytes;
        }

        public void Play()
        {
            if (State != AudioTrackState.Initialized)
            {
                // Android throws IllegalStateException here; this stub throws .NET
                // InvalidOperationException instead.
                throw new InvalidOperationException("play() called on uninitialized AudioTrack.");
            }
            _playing ??= new CancellationTokenSource();
            StartClock();
        }

        /// <summary>While playing with data written, the marker fires after the written frames up to it have played.</summary>
        private void StartClock()
        {
            var playing = _playing;
            if (playing == null || _markerFrames <= 0 || FramesWritten < _markerFrames || MarkerReached == null)
            {
                return;
            }
            var marker = _markerFrames;
            _markerFrames = 0;
            // The delay runs from this call, not from the playback head. For example, marker 8000
            // at 16000 Hz fires 0.5 s after the call that found enough frames; Android fires when
            // the head reaches the marker.
            Task.Delay(TimeSpan.FromSeconds((double)marker / _sampleRate), playing.Token)
                .ContinueWith(t => MarkerReached?.Invoke(this, EventArgs.Empty), TaskContinuationOptions.OnlyOnRanToCompletion);
        }

        public void Stop()
        {
            _playing?.Cancel();
            _playing = null;
        }

        public void Release()
        {
            Stop();
            if (State == AudioTrackState.Uninitialized)
            {
                return;
            }
            State = AudioTrackState.Uninitialized;
            byte[] pcm;
            lock (_pcm)
            {
                pcm = _pcm.ToArray();
            }
            var folder = Path.Combine(StandIn.DataDirectory, "audio");
            Directory.CreateDirectory(folder);
            WavFile = Path.Combine(folder, $"track-{Interlocked.Increment(ref _count)}-{_streamType}.wav");
            using var writer = new BinaryWriter(File.Create(WavFile));
            writer.Write("RIFF"u8.ToArray());
            writer.Write(36 + pcm.Length);
            writer.Write("WAVEfmt "u8.ToArray());
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)_channels);
            writer.Write(_sampleRate);
            writer.Write(_sampleRate * _channels * _bytesPerSample);
            writer.Write((short)(_channels * _bytesPerSample));
            writer.Write((short)(8 * _bytesPerSample));
            writer.Write("data"u8.ToArray());
            writer.Write(pcm.Length);
            writer.Write(pcm);
        }

        public class Builder : Java.Lang.Object
        {
            private AudioAttributes _attributes = new AudioAttributes();
            private AudioFormat _format = new AudioFormat();
            private int _bufferSize;
            private AudioTrackMode _mode = AudioTrackMode.Stream;

            public Builder SetAudioAttributes(AudioAttributes attributes)
            {
                _attributes = attributes;
                return this;
            }

            public Builder SetAudioFormat(AudioFormat format)
            {
                _format = format;
                return this;
            }

            public Builder SetBufferSizeInBytes(int bufferSizeInBytes)
            {
                _bufferSize = bufferSizeInBytes;
                return this;
            }

            public Builder SetTransferMode(AudioTrackMode mode)
            {
                _mode = mode;
                return this;
            }

            public AudioTrack Build() => new AudioTrack(_attributes.LegacyStreamType, _format.SampleRate, _format.ChannelMask, _format.Encoding, _bufferSize, _mode);
        }
    }

    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2,
        Alarm = 4,
    }

    public class Ringtone : Java.Lang.Object
    {
        public bool IsPlaying { get; private set; }

        public void Play() => IsPlaying = true;

        public void Stop() => IsPlaying = false;
    }

    public static class RingtoneManager
    {
        public static Net.Uri GetDefaultUri(RingtoneType type) => Net.Uri.Parse("content://settings/system/" + type.ToString().ToLowerInvariant());

        public static Ringtone GetRingtone(Content.Context context, Net.Uri ringtoneUri) => new Ringtone();
    }
}
