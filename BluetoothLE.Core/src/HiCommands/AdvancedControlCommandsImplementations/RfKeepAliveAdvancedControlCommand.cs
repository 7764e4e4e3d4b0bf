/*
 * Encodes an RF keep-alive interval as a 4-bit index and sends it under the config-file
 * classifier. The constructor checks and maps the interval once and stores the byte.
 * GetCommandValues then adds that byte to a frame that starts with the default header. Because the
 * mapping happens in the constructor, an unsupported interval never reaches the frame builder.
 */
using System;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Uses the config file classifier with command id 12; byte 4 holds the interval index.
    /// </summary>
    class RfKeepAliveAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Holds the index 0..15, not a duration; for example, RfKeepAlive10M is stored as 6.
        /// </summary>
        private readonly byte _rfKeppAliveInterval;

        public RfKeepAliveAdvancedControlCommand(RfKeepAlive rfKeppAliveInterval)
        {
            Classifier = EnumCommandClassifier.CommandClassifierCfgFile;
            CommandId = 12;

            // Because the mapping happens here and the field is readonly, each call to
            // GetCommandValues writes the same parameter byte.
            _rfKeppAliveInterval = ResolveRfKeppAliveInterval(rfKeppAliveInterval);
        }

        /// <summary>
        /// Intervals map in rising order to 0 to 15, so the index fits in four bits; unknown values
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private byte ResolveRfKeppAliveInterval(RfKeepAlive rfKeepAliveInterval)
        {
            // Every case overwrites this 0 and the default throws, so only RfKeepAliveNone sends
            // 0.
            byte rfKeepAliveIntervalByte = 0;

            switch (rfKeepAliveInterval)
            {
                case RfKeepAlive.RfKeepAliveNone:
                    rfKeepAliveIntervalByte = 0;
                    break;
                case RfKeepAlive.RfKeepAlive30S:
                    rfKeepAliveIntervalByte = 1;
                    break;
                case RfKeepAlive.RfKeepAlive1M:
                    rfKeepAliveIntervalByte = 2;
                    break;
                case RfKeepAlive.RfKeepAlive2M:
                    rfKeepAliveIntervalByte = 3;
                    break;
                case RfKeepAlive.RfKeepAlive3M:
                    rfKeepAliveIntervalByte = 4;
                    break;
                case RfKeepAlive.RfKeepAlive5M:
                    rfKeepAliveIntervalByte = 5;
                    break;
                case RfKeepAlive.RfKeepAlive10M:
                    rfKeepAliveIntervalByte = 6;
                    break;
                case RfKeepAlive.RfKeepAlive15M:
                    rfKeepAliveIntervalByte = 7;
                    break;
                case RfKeepAlive.RfKeepAlive30M:
                    rfKeepAliveIntervalByte = 8;
                    break;
                case RfKeepAlive.RfKeepAlive1H:
                    rfKeepAliveIntervalByte = 9;
                    break;
                case RfKeepAlive.RfKeepAlive2H:
                    rfKeepAliveIntervalByte = 10;
                    break;
                case RfKeepAlive.RfKeepAlive4H:
                    rfKeepAliveIntervalByte = 11;
                    break;
                case RfKeepAlive.RfKeepAlive8H:
                    rfKeepAliveIntervalByte = 12;
                    break;
                case RfKeepAlive.RfKeepAlive1D:
                    rfKeepAliveIntervalByte = 13;
                    break;
                case RfKeepAlive.RfKeepAlive2D:
                    rfKeepAliveIntervalByte = 14;
                    break;
                case RfKeepAlive.RfKeepAlive5D:
                    rfKeepAliveIntervalByte = 15;
                    break;
                default:
                    // The enum value is passed as the actual value, so the unmapped input appears
                    // in the exception.
                    throw new ArgumentOutOfRangeException("rfKeepAliveInterval", rfKeepAliveInterval, null);
            }

            return rfKeepAliveIntervalByte;
        }

        public override byte[] GetCommandValues()
        {
            // The neleTimeOut names here refer to the same keep-alive index; index 4 and shift 0
            // are the position the builder is given for this single parameter.
            const byte neleTimeOutIndex = 4;
            const int neleTimeOutShifting = 0;

            var neleTimeOut = _rfKeppAliveInterval;

            // Nothing is cached: each call starts a new builder from the default header, adds the
            // one parameter and returns the byte array that Build produces.
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(neleTimeOut, neleTimeOutIndex, neleTimeOutShifting)
                .Build();
        }
    }
}
