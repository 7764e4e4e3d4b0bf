/*
 * Recovers a byte message hidden in the low bits of a bitmap's pixel channels. The public
 * RetrieveMessage checks that the file exists and decodes it. Init then reads a header from the
 * first row (message length, scheme id and, for a custom scheme, a per-channel bit count) and
 * checks the format and size. Only then does the private RetrieveMessage copy the locked pixel
 * buffer and rebuild one message byte from each four-byte group after the header. The length and
 * scheme fields set by Init feed the byte decoder, so Init must run before decoding.
 */
using Android.Graphics;
using BluetoothLE.Fapi.Core.HiAnalyzer;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Color = Android.Graphics.Color;

namespace BluetoothLE.Fapi.Droid.HiAnalyzer
{
    public class CommHiAnalyzer : CoderCommon, DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts.IFapiAccessoryDecoder
    {
        private byte[] _message;
        private byte[] _scheme;
        private int _messageLength;

        public byte[] RetrieveMessage(string inputFile)
        {
            ValidateInputFile(inputFile);

            using (var bmp = BitmapFactory.DecodeFile(inputFile))
            {
                Init(bmp);
                return RetrieveMessage(bmp, _messageLength);
            }
        }

        private static void ValidateInputFile(string inputFile)
        {
            if (!File.Exists(inputFile))
            {
                throw new CodingException(ErrorCode.FileDoesNotExist, $"Input file {inputFile} does not exist");
            }
        }

        private void Init(Bitmap bmp)
        {
            ExtractMetaInformation(bmp);
            // Metadata is read before validation because the size check needs _messageLength.
            ValidateImageFormat(bmp);

            // A new array is made on each call, so an array returned earlier is not overwritten by
            // a later decode.
            _message = new byte[_messageLength];
        }

        private void ValidateImageFormat(Bitmap bmp)
        {
            var fmt = bmp.GetBitmapInfo().Format;
            if (fmt != Format.Rgba8888)
            {
                throw new CodingException(ErrorCode.InvalidImageFormat, $"The format {fmt} of the input image is invalid. Supported format is 32bit argb.");
            }

            // Each pixel gives four bytes: a 10 x 10 image holds 400 bytes, so a message length
            // plus header above 400 is rejected.
            if ((bmp.Height * bmp.Width * 4) < _messageLength + HeaderLengthInBytes)
            {
                throw new CodingException(ErrorCode.InputImageTooSmall, $"Input image of size {bmp.Width} x {bmp.Height} is too small to hold the message of length {_messageLength} to be decoded");
            }
        }

        private void ExtractMetaInformation(Bitmap bmp)
        {
            // The length comes from a single red channel, so it ranges from 0 to 255; a length of
            // 0 yields an empty message.
            _messageLength = Color.GetRedComponent(bmp.GetPixel(0, 0));

            var schemeValue = (byte)Color.GetRedComponent(bmp.GetPixel(1, 0));
            if (!Enum.IsDefined(typeof(EncodingScheme), schemeValue))
            {
                throw new CodingException(ErrorCode.SchemeIdIsUnknown, $"Coding scheme {schemeValue} is unknown");
            }

            var scheme = (EncodingScheme)schemeValue;
            if (scheme == EncodingScheme.FromSecondPixel)
            {
                _scheme = RetrieveSchemeFromInputFile(bmp);
                ValidateScheme(_scheme);        // Validate scheme only for customized scheme
            }
            else
            {
                // The table entry is reversed so that its last value pairs with the first channel
                // value in RetrieveByteFromChannel; a custom scheme read from the pixel keeps its
                // A, R, G, B order.
                _scheme = EncodingSchemeTable[scheme].Reverse().ToArray();
            }
        }

        private static byte[] RetrieveSchemeFromInputFile(Bitmap bmp)
        {
            var pix = bmp.GetPixel(2, 0);
            var alpha = (byte)Color.GetAlphaComponent(pix);
            var red = (byte)Color.GetRedComponent(pix);
            var green = (byte)Color.GetGreenComponent(pix);
            var blue = (byte)Color.GetBlueComponent(pix);
            return new[] { alpha, red, green, blue };
        }

        private byte[] RetrieveMessage(Bitmap bmp, int length)
        {
            int i, j;

            var bits = Lock(bmp);

            var ubound = bmp.Width * bmp.Height * 4;
            // The whole 4-byte-per-pixel buffer is copied, so the loop can read every pixel.
            var data = new byte[ubound];
            Marshal.Copy(bits, data, 0, ubound);

            // j starts past the header and steps four bytes per message byte, so message byte i is
            // built from buffer bytes HeaderLengthInBytes + 4i through + 4i + 3.
            for (i = 0, j = HeaderLengthInBytes; i < length; i++, j += 4)
            {
                var a = data[j];
                var r = data[j + 1];
                var g = data[j + 2];
                var b = data[j + 3];

                // The arguments are passed crosswise, so the callee's channelValues array ends up
                // as data[j], data[j+1], data[j+2], data[j+3], in buffer order.
                _message[i] = RetrieveByteFromChannel(b, g, r, a);
            }

            // The pixels stay locked only while Marshal.Copy reads through the pointer; the loop
            // works on the managed copy.
            Unlock(bmp);

            return _message;
        }

        private byte RetrieveByteFromChannel(Color pixel)
        {
            return RetrieveByteFromChannel(pixel.A, pixel.R, pixel.G, pixel.B);
        }

        private byte RetrieveByteFromChannel(byte alpha, byte red, byte green, byte blue)
        {
            var channelValues = new[] { blue, green, red, alpha };                  // starts with blue channel / btw: reversed order of ARGB

            byte message = 0x00;

            for (var i = 0; i < 4; i++)
            {
                var lsByte = ExtractBits(channelValues[i], _scheme[i], 0);          // Apply mask on current channel value using the LSB only
                // With a scheme of 2,2,2,2 and two bits from each extraction, the first channel's
                // bits are shifted up three times and land in bits 7–6, and the last channel's
                // bits land in bits 1–0.
                message = (byte)(lsByte | (message << _scheme[i]));                 // accumulate the decoded LSBits
            }

            return message;
        }

        protected static IntPtr Lock(Bitmap bitmap)
        {
            return bitmap.LockPixels();
        }

        protected static void Unlock(Bitmap bitmap)
        {
            bitmap.UnlockPixels();
        }
    }
}
