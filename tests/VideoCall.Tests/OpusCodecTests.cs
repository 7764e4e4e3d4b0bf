/*
 * Runs 20 ms frames of a 440 Hz stereo sine through the Opus encoder and checks the decoder's
 * output, then checks that a bitrate changed mid-stream shrinks the later packets. SineFrame
 * builds each frame at a running sample offset, so consecutive frames continue one waveform.
 * Packet sizes are captured from the encoder's raised frames, and the decoder, built from the
 * encoder, is fed only through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALMEBEX.IceLink;
using Xunit;

namespace VideoCall.Tests
{
    /// <summary>
    /// PCM frames through the Opus wrapper (VALMEBEX.IceLink.Opus) on the native libopus and back.
    /// </summary>
    public class OpusCodecTests
    {
        private const int ClockRate = 48000;
        private const int Channels = 2;
        private const int FrameMs = 20;
        /// <summary>
        /// 48000 * 20 / 1000 gives 960 samples per channel in each frame.
        /// </summary>
        private const int Samples = ClockRate * FrameMs / 1000;

        private static AudioFrame SineFrame(int index, AudioFormat format)
        {
            // 960 samples times 2 channels times 2 bytes gives 3840 bytes.
            var data = DataBuffer.Allocate(Samples * Channels * 2, true);
            for (int s = 0; s < Samples; s++)
            {
                // Time carries on from earlier frames: sample s of frame 3 sits at (2880 + s) /
                // 48000 seconds.
                double t = (index * Samples + s) / (double)ClockRate;
                short value = (short)(8000 * Math.Sin(2 * Math.PI * 440 * t));
                for (int c = 0; c < Channels; c++)
                {
                    // Samples are interleaved 16-bit values: sample s of channel c sits at byte
                    // (2s + c) * 2, so s = 1, c = 1 is at byte 6.
                    data.Write16Signed(value, (s * Channels + c) * 2);
                }
            }
            return new AudioFrame(FrameMs, new AudioBuffer(data, format)) { Timestamp = (long)index * Samples };
        }

        [Fact]
        public void EncodeDecodeRoundTripKeepsTheSignal()
        {
            var config = new AudioConfig(ClockRate, Channels);
            var encoder = new VALMEBEX.IceLink.Opus.Encoder(config);
            var decoder = new VALMEBEX.IceLink.Opus.Decoder(encoder);
            var packetSizes = new List<int>();
            var decoded = new List<short[]>();
            encoder.OnRaiseFrame += frame => packetSizes.Add(frame.GetBuffer(encoder.OutputFormat).DataBuffer.Length);
            decoder.OnRaiseFrame += frame =>
            {
                var pcm = frame.GetBuffer(decoder.OutputFormat).DataBuffer;
                var samples = new short[pcm.Length / 2];
                for (int i = 0; i < samples.Length; i++)
                {
                    samples[i] = pcm.Read16Signed(i * 2);
                }
                decoded.Add(samples);
            };

            for (int i = 0; i < 10; i++)
            {
                encoder.ProcessFrame(SineFrame(i, encoder.InputFormat));
            }

            Assert.Equal(10, decoded.Count);
            // Every packet must be at most a quarter of the 3840-byte PCM frame, which is 960
            // bytes.
            Assert.All(packetSizes, size => Assert.InRange(size, 1, Samples * Channels * 2 / 4));
            var last = decoded[9];
            Assert.Equal(Samples * Channels, last.Length);
            double energy = 0;
            int crossings = 0;
            for (int s = 0; s < Samples; s++)
            {
                // Only the first channel of each interleaved pair is measured.
                energy += (double)last[s * Channels] * last[s * Channels];
                if (s > 0 && (last[s * Channels] >= 0) != (last[(s - 1) * Channels] >= 0))
                {
                    crossings++;
                }
            }
            double rms = Math.Sqrt(energy / Samples);
            // A sine with peak 8000 has RMS 8000/√2, about 5657; the ±30% band allows roughly 3960
            // to 7354.
            Assert.InRange(rms, 8000 / Math.Sqrt(2) * 0.7, 8000 / Math.Sqrt(2) * 1.3);
            // 440 Hz over 20 ms is 8.8 cycles, or about 17.6 sign changes, hence the range 16 to
            // 19.
            Assert.InRange(crossings, 16, 19);
            encoder.Destroy();
            decoder.Destroy();
        }

        [Fact]
        public void BitrateSetDuringACallReachesTheRunningEncoder()
        {
            var encoder = new VALMEBEX.IceLink.Opus.Encoder(new AudioConfig(ClockRate, Channels));
            var packetSizes = new List<int>();
            encoder.OnRaiseFrame += frame => packetSizes.Add(frame.GetBuffer(encoder.OutputFormat).DataBuffer.Length);

            for (int i = 0; i < 20; i++)
            {
                if (i == 10)
                {
                    // Set on the running encoder just before the eleventh frame is encoded.
                    encoder.Bitrate = 8;
                }
                encoder.ProcessFrame(SineFrame(i, encoder.InputFormat));
            }

            // 8 kbit/s over 20 ms is 20 bytes a packet; the default 32 kbit/s gives about 80.
            Assert.InRange(packetSizes.GetRange(15, 5).Average(), 1, 50);
            // Only packets 15 to 19 were averaged, which leaves out the five packets right after
            // the change.
            encoder.Destroy();
        }
    }
}
