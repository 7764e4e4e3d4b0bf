/*
 * Recovers a hidden message from a 32-bit pixel buffer. The public RetrieveMessage loads the
 * accessory, and Init reads the length and bit scheme from pixels in row 0 and checks the format
 * and size. The protected overload then rebuilds one message byte from each four-byte pixel after
 * the header. Init sets MessageLength, _scheme and _message, so it must run before the protected
 * overload and RetrieveByteFromChannel. Each call replaces these instance fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BluetoothLE.Fapi.Core.HiAnalyzer;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Accessory
{
    public class FapiAccessoryDecoder : CoderCommon, IFapiAccessoryDecoder
    {
        private readonly IFapiAccessoryProvider _fapiAccessoryProvider;

        /// <summary>
        /// Set by Init: _message gets MessageLength bytes, and _scheme holds one bit count per
        /// channel, indexed blue, green, red, alpha to match RetrieveByteFromChannel.
        /// </summary>
        private byte[] _message;
        private byte[] _scheme;

        protected int MessageLength;

        public FapiAccessoryDecoder(IFapiAccessoryProvider fapiAccessoryProvider)
        {
            _fapiAccessoryProvider = fapiAccessoryProvider;
        }

        public byte[] RetrieveMessage(string inputFile)
        {
            if (string.IsNullOrWhiteSpace(inputFile))
                throw new Exception("Invalid path for FapiAccessory");

            var fapiAccessory = _fapiAccessoryProvider.GetFapiAccessory(inputFile);
            if (fapiAccessory == null)
                throw new FileNotFoundException("FapiAccessory could not be found");

            Init(fapiAccessory);
            return RetrieveMessage(fapiAccessory, MessageLength);
        }

        protected virtual byte[] RetrieveMessage(IFapiAccessory fapiAccessory, int length)
        {
            var ptr = fapiAccessory.LockData();
            var totalBytesToLock = HeaderLengthInBytes + (MessageLength * 4); // Copy only the header and the message area
            var fapiAccessoryData = new byte[totalBytesToLock];

            Marshal.Copy(ptr, fapiAccessoryData, 0, totalBytesToLock);

            var idx = 0;
            // The copy starts at the locked pointer, so the message area begins after the header
            // and message byte n comes from the four bytes at HeaderLengthInBytes + 4n, read in
            // blue, green, red, alpha order.
            var decIdx = HeaderLengthInBytes;
            while (idx < length)
            {
                var blue = fapiAccessoryData[decIdx + 0];
                var green = fapiAccessoryData[decIdx + 1];
                var red = fapiAccessoryData[decIdx + 2];
                var alpha = fapiAccessoryData[decIdx + 3];

                _message[idx] = RetrieveByteFromChannel(alpha, red, green, blue);

                idx++;
                decIdx += 4;
            }

            fapiAccessory.UnlockData();

            // Returns the _message field itself; the next Init allocates a new array, so an
            // earlier caller keeps its own result.
            return _message;
        }

        protected virtual byte RetrieveByteFromChannel(byte alpha, byte red, byte green, byte blue)
        {
            var channels = new[] { blue, green, red, alpha };
            byte sum = 0;
            for (var i = 0; i < 4; i++)
                sum = (byte)(ExtractBits(channels[i], _scheme[i]) | (sum << _scheme[i]));

            return sum;
        }

        protected virtual void Init(IFapiAccessory fapiAccessory)
        {
            // Metadata comes first because both the size check and the _message allocation need
            // MessageLength.
            ExtractMetaInformation(fapiAccessory);
            ValidateImageFormat(fapiAccessory);
            _message = new byte[MessageLength];
        }

        protected virtual void ValidateImageFormat(IFapiAccessory fapiAccessory)
        {
            var imageFormat = fapiAccessory.Format;
            if (imageFormat != FapiAccessoryFormat.RGBA8888)
                throw new CodingException(ErrorCode.InvalidEncodedFileFormat, $"The format {imageFormat} of the input image is invalid. Supported format is 32bit argb.");

            // For example, a 4 x 4 image gives 64 bytes, which passes only while MessageLength
            // plus HeaderLengthInBytes is at most 64.
            if ((fapiAccessory.Height * fapiAccessory.Width * 4) < (MessageLength + HeaderLengthInBytes))
                throw new CodingException(ErrorCode.InvalidMessageLength, $"Input image of size {fapiAccessory.Width} x {fapiAccessory.Height} is too small to hold the message of length {MessageLength} to be decoded");
        }

        protected virtual void ExtractMetaInformation(IFapiAccessory fapiAccessory)
        {
            // The length is the byte-sized red channel of pixel (0, 0), so it ranges 0 to 255, and
            // 0 yields an empty message; the red channel of pixel (1, 0) picks the scheme.
            MessageLength = fapiAccessory.GetDataAt(0x00, 0).Red;
            var metaInformationEncoding = fapiAccessory.GetDataAt(0x01, 0).Red;
            if (!Enum.IsDefined(typeof(EncodingScheme), metaInformationEncoding))
                throw new CodingException(ErrorCode.UnknownCodingScheme, $"Coding scheme {metaInformationEncoding} is unknown");

            var encodingScheme = (EncodingScheme)metaInformationEncoding;
            // A Custom scheme is read from pixel (2, 0) and passed to ValidateScheme; any other
            // defined scheme is taken from EncodingSchemeTable in reverse, so the table's last
            // entry becomes the blue bit count.
            if (encodingScheme == EncodingScheme.Custom)
            {
                _scheme = RetrieveSchemeFromInputFile(fapiAccessory);
                ValidateScheme(_scheme);
            }
            else
                _scheme = EncodingSchemeTable[encodingScheme].Reverse().ToArray();
        }

        protected static byte[] RetrieveSchemeFromInputFile(IFapiAccessory fapiAccessory)
        {
            var fapiAccessoryData = fapiAccessory.GetDataAt(0x02, 0);
            var alpha = fapiAccessoryData.Alpha;
            var red = fapiAccessoryData.Red;
            var green = fapiAccessoryData.Green;
            var blue = fapiAccessoryData.Blue;

            // This order is the reverse of the channel order in RetrieveByteFromChannel, so this
            // pixel's alpha byte sets the bit count for blue and its blue byte sets the count for
            // alpha.
            return new[] {alpha, red, green, blue};
        }
    }
}
