using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.StreamingManager
{
    /// <summary>
    /// This class is responsible for parsing streaming source type.
    /// </summary>
    internal class StreamingSourceParser : IStreamingSourceParser
    {
        /// <summary>
        /// Converts the binary representation of platform to corresponding streaming source.
        /// </summary>
        /// <param name="value">Binary representation of platform to be converted.</param>
        /// <param name="platform">Platform to be considered for conversion.</param>
        /// <returns>Streaming source.</returns>
        /// <exception cref="PlatformDoesNotSupportOperationException">Throws if platform doesn't support this operation.</exception>
        public StreamingSource ToStreamingSource(byte value, Platform platform)
        {
            // Each platform numbers its sources differently, so the same byte maps to a different
            // source depending on the generation passed here.
            switch (platform)
            {
                case Platform.N3:
                    {
                        return ToD10StreamingSource(value);
                    }
                case Platform.N4:
                    {
                        return ToD11StreamingSource(value);
                    }
                case Platform.N5:
                    {
                        return ToD12StreamingSource(value);
                    }
                // Any platform other than N3, N4 and N5 is rejected rather than decoded with a
                // guessed table.
                default: throw new PlatformDoesNotSupportOperationException(platform);
            }
        }

        /// <summary>
        /// Converts the binary representation of streaming source of D1.0 to corresponding streaming source.
        /// </summary>
        /// <param name="value">Binary representation of streaming source.</param>
        /// <returns>Streaming source.</returns>
        private static StreamingSource ToD10StreamingSource(byte value)
        {
            // Codes 6, 9 and 10 are not mapped for this generation and throw like any other
            // unknown code. For example, LeftEar is 7 here but 6 on N4.
            switch (value)
            {
                case 0:
                    return StreamingSource.Microphone;
                case 1:
                    return StreamingSource.LocalFile;
                case 2:
                    return StreamingSource.SignalGenerator;
                case 3:
                    return StreamingSource.HardwareInput;
                case 4:
                    return StreamingSource.ASEEcho;
                case 5:
                    return StreamingSource.AuxPlusMicMix;
                case 7:
                    return StreamingSource.LeftEar;
                case 8:
                    return StreamingSource.RightEar;
                case 11:
                    return StreamingSource.FapiCall;
                case 12:
                    return StreamingSource.AudioStreaming;
                case 13:
                    return StreamingSource.AudioStreamingMicMix;

                // Unknown codes throw instead of falling back to a default source, so an
                // unrecognised byte is never reported as a real source.
                default: throw new UnknownStreamingSourceException(value, Platform.N3);
            }
        }

        /// <summary>
        /// Converts the binary representation of streaming source of D1.1 to corresponding streaming source.
        /// </summary>
        /// <param name="value">Binary representation of streaming source.</param>
        /// <returns>Streaming source.</returns>
        private static StreamingSource ToD11StreamingSource(byte value)
        {
            // This table is the N3 table with the gaps closed. LeftEar through
            // AudioStreamingMicMix sit at 6 to 10 instead of 7, 8, 11, 12 and 13.
            switch (value)
            {
                case 0:
                    return StreamingSource.Microphone;
                case 1:
                    return StreamingSource.LocalFile;
                case 2:
                    return StreamingSource.SignalGenerator;
                case 3:
                    return StreamingSource.HardwareInput;
                case 4:
                    return StreamingSource.ASEEcho;
                case 5:
                    return StreamingSource.AuxPlusMicMix;
                case 6:
                    return StreamingSource.LeftEar;
                case 7:
                    return StreamingSource.RightEar;
                case 8:
                    return StreamingSource.FapiCall;
                case 9:
                    return StreamingSource.AudioStreaming;
                case 10:
                    return StreamingSource.AudioStreamingMicMix;

                default: throw new UnknownStreamingSourceException(value, Platform.N4);
            }
        }
        
        /// <summary>
        /// Converts the binary representation of streaming source of D1.2 to corresponding streaming source.
        /// </summary>
        /// <param name="value">Binary representation of streaming source.</param>
        /// <returns>Streaming source.</returns>
        private static StreamingSource ToD12StreamingSource(byte value)
        {
            // This generation inserts Tus at 6, which shifts LeftEar to 7 and every later source
            // up by one compared with N4. For example, code 10 is AudioStreaming here but
            // AudioStreamingMicMix on N4.
            switch (value)
            {
                case 0:
                    return StreamingSource.Microphone;
                case 1:
                    return StreamingSource.LocalFile;
                case 2:
                    return StreamingSource.SignalGenerator;
                case 3:
                    return StreamingSource.HardwareInput;
                case 4:
                    return StreamingSource.ASEEcho;
                case 5:
                    return StreamingSource.AuxPlusMicMix;
                case 6:
                    return StreamingSource.Tus;
                case 7:
                    return StreamingSource.LeftEar;
                case 8:
                    return StreamingSource.RightEar;
                case 9:
                    return StreamingSource.FapiCall;
                case 10:
                    return StreamingSource.AudioStreaming;
                case 11:
                    return StreamingSource.AudioStreamingMicMix;

                // Codes above 11 throw, and the exception carries N5 so the failing table can be
                // told apart from the other two.
                default: throw new UnknownStreamingSourceException(value, Platform.N5);
            }
        }
    }
}
