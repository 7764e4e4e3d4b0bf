/*
 * Encodes three identical 64x48 I420 pictures with the OpenH264 encoder and checks what the
 * decoder gives back. The decoder is built from the encoder and is never fed directly, so the
 * three decoded pictures the test expects can only arrive through the encoder's raised frames.
 * Key-frame flags are read from the encoded bytes as each frame is raised, and the last decoded
 * picture is compared with the source luma.
 */
using System;
using System.Collections.Generic;
using VALMEBEX.IceLink;
using Xunit;

namespace VideoCall.Tests
{
    /// <summary>
    /// I420 pictures through the OpenH264 wrapper (VALMEBEX.IceLink.OpenH264) on the native libopenh264 and back.
    /// </summary>
    public class H264CodecTests
    {
        [Fact]
        public void EncodeDecodeRoundTripKeepsThePicture()
        {
            const int width = 64, height = 48;
            var encoder = new VALMEBEX.IceLink.OpenH264.Encoder();
            var decoder = new VALMEBEX.IceLink.OpenH264.Decoder(encoder);
            var decoded = new List<VideoBuffer>();
            var keyFrames = new List<bool>();
            encoder.OnRaiseFrame += frame => keyFrames.Add(VALMEBEX.IceLink.H264.Utility.IsKeyFrame(frame.GetBuffer(encoder.OutputFormat).DataBuffer));
            decoder.OnRaiseFrame += frame => decoded.Add(frame.GetBuffer(decoder.OutputFormat));

            // I420 at 64x48 needs 3072 luma bytes plus half as many again for the two chroma
            // planes, 4608 bytes in all.
            var picture = new byte[width * height * 3 / 2];
            for (int i = 0; i < width * height; i++)
            {
                // Column x gets luma 4x, so every row ramps from 0 to 252.
                picture[i] = (byte)(i % width * 4);
            }
            // The 1536 chroma bytes start at offset 3072, right after the luma plane.
            Array.Fill(picture, (byte)128, width * height, width * height / 2);
            for (int i = 0; i < 3; i++)
            {
                // Each frame wraps its own copy, so picture stays unaltered as the reference for
                // the error check.
                encoder.ProcessFrame(new VideoFrame(new VideoBuffer(width, height, DataBuffer.Wrap((byte[])picture.Clone()), VideoFormat.I420)));
            }

            Assert.Equal(new[] { true, false, false }, keyFrames);
            Assert.Equal(3, decoded.Count);
            var output = decoded[2];
            Assert.Equal(width, output.Width);
            Assert.Equal(height, output.Height);
            double error = 0;
            for (int i = 0; i < width * height; i++)
            {
                error += Math.Abs(output.DataBuffer.Data[i] - picture[i]);
            }
            // The summed absolute luma difference over the 3072 pixels must average under 8
            // levels.
            Assert.True(error / (width * height) < 8, "mean luma error " + error / (width * height));
            encoder.Destroy();
            decoder.Destroy();
        }
    }
}
