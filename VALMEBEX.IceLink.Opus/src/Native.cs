// The native half of the Opus wrapper, missing from this folder (the SDK ships it with the wrapper, as VALMEBEX.IceLink.AudioProcessing ships its own Native):
// binds the Opus encoder and decoder of Debian's libopus (libopus0).
using System;
using System.Runtime.InteropServices;

namespace VALMEBEX.IceLink.Opus
{
    /// <summary>
    /// Wraps one native Opus state, either an encoder or a decoder chosen at construction.
    /// _isEncoder decides which destroy call and which bitrate control apply, and Destroy frees the
    /// native state.
    /// </summary>
    internal class Native : VALMEBEX.IceLink.Native
    {
        private const string DllName = "opus";
        /// <summary>
        /// Capacity of the output buffer that each Encode allocates and passes as the largest
        /// packet libopus may write.
        /// </summary>
        private const int MaxPacketSize = 4000;

        /// <summary>
        /// A static constructor runs before the type is first used, so MapLibrary receives the
        /// import name and both file names before any extern below is called.
        /// </summary>
        static Native()
        {
            MapLibrary(typeof(Native).Assembly, DllName, "libopus.so.0", "libopus.so");
        }

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr opus_encoder_create(int fs, int channels, int application, out int error);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        private static extern int opus_encode(IntPtr st, short[] pcm, int frameSize, byte[] data, int maxDataBytes);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        private static extern int opus_encoder_ctl(IntPtr st, int request, int value);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        private static extern void opus_encoder_destroy(IntPtr st);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr opus_decoder_create(int fs, int channels, out int error);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        private static extern int opus_decode(IntPtr st, byte[] data, int len, short[] pcm, int frameSize, int decodeFec);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        private static extern void opus_decoder_destroy(IntPtr st);

        private readonly bool _isEncoder;
        private readonly int _clockRate;
        private readonly int _channelCount;
        private readonly int _frameSize;
        /// <summary>
        /// Handle to the native encoder or decoder; it is IntPtr.Zero after Destroy.
        /// </summary>
        private IntPtr _state;
        /// <summary>
        /// The last value set through Bitrate, kept in kbps.
        /// </summary>
        private int _bitrate;

        /// <param name="encoder">True for an encoder, false for a decoder.</param>
        /// <param name="packetTime">Frame length in milliseconds.</param>
        public Native(bool encoder, int clockRate, int channelCount, double packetTime)
        {
            _isEncoder = encoder;
            _clockRate = clockRate;
            _channelCount = channelCount;
            // Samples per channel in one frame: 48000 Hz at 20 ms gives 48000 * 20 / 1000 = 960,
            // and the cast drops any fraction.
            _frameSize = (int)(clockRate * packetTime / 1000);
            int error;
            // The encoder starts in VoIP application mode; SetEncoderConfig can send a different
            // application value later.
            _state = encoder ? opus_encoder_create(clockRate, channelCount, ApplicationType.Voip.Value, out error) : opus_decoder_create(clockRate, channelCount, out error);
            // Either a zero handle or a non-zero error code counts as failure, and the constructor
            // throws with that code.
            if (_state == IntPtr.Zero || error != 0)
            {
                throw new Exception("Could not create Opus " + (encoder ? "encoder" : "decoder") + " (error " + error + ").");
            }
        }

        /// <summary>Target bitrate in kbps.</summary>
        public int Bitrate
        {
            get { return _bitrate; }
            set
            {
                _bitrate = value;
                // The value is stored for decoders and for zero or negative values too, but it is
                // sent only to an encoder and only when positive, converted to bits per second: 32
                // kbps becomes 32000.
                if (_isEncoder && value > 0)
                {
                    opus_encoder_ctl(_state, 4002, value * 1000);
                }
            }
        }

        public int SetEncoderConfig(NativeEncoderConfig config)
        {
            // Each row pairs a libopus control request code with the config value it sets.
            int[,] requests =
            {
                { 4000, config.Application }, { 4022, config.ForceChannels }, { 4004, config.MaxBandwidth },
                { 4008, config.Bandwidth }, { 4016, config.Dtx }, { 4010, config.Complexity },
                { 4012, config.ForwardErrorCorrection }, { 4014, config.PacketLossPercent }, { 4006, config.IsVbr },
                { 4020, config.UseConstrainedVBR }, { 4024, config.Signal }, { 4040, config.ExpertFrameDuration },
                { 4042, config.IsPredictionDisabled }
            };
            // Rows are applied in order, and the first non-zero status stops the loop and is
            // returned. Rows after it are not applied, while the earlier ones stay in effect; 0
            // means every row succeeded.
            for (int i = 0; i < requests.GetLength(0); i++)
            {
                int status = opus_encoder_ctl(_state, requests[i, 0], requests[i, 1]);
                if (status != 0)
                {
                    return status;
                }
            }
            return 0;
        }

        public AudioBuffer Encode(AudioBuffer buffer, AudioFormat outputFormat)
        {
            var dataBuffer = buffer.DataBuffer;
            // Reads the buffer as 16-bit signed samples, two bytes each, interleaved across
            // channels.
            var pcm = new short[dataBuffer.Length / 2];
            for (int i = 0; i < pcm.Length; i++)
            {
                pcm[i] = dataBuffer.Read16Signed(i * 2);
            }
            var packet = new byte[MaxPacketSize];
            // The frame size passed is samples per channel: 3840 bytes of stereo give 1920 samples
            // and a frame of 960.
            int length = opus_encode(_state, pcm, pcm.Length / _channelCount, packet, packet.Length);
            // A negative result is a libopus error code; the frame is dropped by returning null
            // instead of throwing.
            if (length < 0)
            {
                Log.Error("Opus encode failed with code " + length + ".");
                return null;
            }
            return new AudioBuffer(DataBuffer.Wrap(packet, 0, length, false), outputFormat);
        }

        /// <param name="buffer">The packet, or null to conceal a lost one.</param>
        /// <param name="fec">Decode the redundant copy of the previous packet.</param>
        public AudioBuffer Decode(AudioBuffer buffer, AudioFormat outputFormat, bool fec)
        {
            // Room for six frames: with a 960-sample frame in stereo this is 11520 samples, up to
            // 5760 per channel.
            var pcm = new short[_frameSize * _channelCount * 6];
            int samples;
            if (buffer == null)
            {
                // With no packet, libopus conceals the loss and produces one frame of _frameSize
                // samples.
                samples = opus_decode(_state, null, 0, pcm, _frameSize, 0);
            }
            else
            {
                var packet = buffer.DataBuffer.ToArray();
                // For FEC only one frame is requested, rebuilt from the redundant data in this
                // packet; otherwise the whole buffer is offered so that longer packets fit.
                samples = opus_decode(_state, packet, packet.Length, pcm, fec ? _frameSize : pcm.Length / _channelCount, fec ? 1 : 0);
            }
            // The result is samples per channel, and both zero and an error code yield null.
            if (samples <= 0)
            {
                return null;
            }
            // Output bytes = samples per channel * channels * 2, for example 960 * 2 * 2 = 3840.
            var output = DataBuffer.Allocate(samples * _channelCount * 2, true);
            for (int i = 0; i < samples * _channelCount; i++)
            {
                output.Write16Signed(pcm[i], i * 2);
            }
            return new AudioBuffer(output, outputFormat);
        }

        public void Destroy()
        {
            // A repeated Destroy finds the zero handle and does nothing.
            if (_state == IntPtr.Zero)
            {
                return;
            }
            if (_isEncoder)
            {
                opus_encoder_destroy(_state);
            }
            else
            {
                opus_decoder_destroy(_state);
            }
            _state = IntPtr.Zero;
        }
    }
}
