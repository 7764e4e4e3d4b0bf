/*
 * Sends the RF keep-alive setting under the IPC_CMD classifier with command id 12. The constructor
 * maps the chosen enum member to a byte from 0x0 to 0xF and keeps it. GetCommandValues places that
 * byte after the default header. Because the mapping happens at construction, an unsupported
 * member throws before any frame is built.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class RfKeepAliveAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Holds the mapped code from 0x0 to 0xF; the constructor is the only place that assigns
        /// it.
        /// </summary>
        private byte _rfKeppAliveInterval;

        public RfKeepAliveAdvancedControlCommand(RfKeepAlive rfKeppAliveInterval)
        {
            Classifier = EnumCommandClassifier.IPC_CMD;
            // Command id 12 tells this command apart from the config frame command, which shares
            // the IPC_CMD classifier with id 8.
            CommandId = 12;
            _rfKeppAliveInterval = ResolveRfKeppAliveInterval(rfKeppAliveInterval);
        }

        /// <summary>
        /// Maps OFF..FIFTEEN to 0x0..0xF, so the value fits in four bits. Any other value throws
        /// when the command is constructed.
        /// </summary>
        private byte ResolveRfKeppAliveInterval(RfKeepAlive rfKeepAliveInterval)
        {
            // Each case overwrites this 0x0 and the default throws, so only OFF sends 0x0.
            byte channelNumber = 0x0;

            switch (rfKeepAliveInterval)
            {
                case RfKeepAlive.OFF:
                    channelNumber = 0x0;
                    break;
                // Each member maps to the number in its name; for example, NINE gives 0x9 and
                // FIFTEEN gives 0xF.
                case RfKeepAlive.ONE:
                    channelNumber = 0x1;
                    break;
                case RfKeepAlive.TWO:
                    channelNumber = 0x2;
                    break;
                case RfKeepAlive.THREE:
                    channelNumber = 0x3;
                    break;
                case RfKeepAlive.FOUR:
                    channelNumber = 0x4;
                    break;
                case RfKeepAlive.FIVE:
                    channelNumber = 0x5;
                    break;
                case RfKeepAlive.SIX:
                    channelNumber = 0x6;
                    break;
                case RfKeepAlive.SEVEN:
                    channelNumber = 0x7;
                    break;
                case RfKeepAlive.EIGHT:
                    channelNumber = 0x8;
                    break;
                case RfKeepAlive.NINE:
                    channelNumber = 0x9;
                    break;
                case RfKeepAlive.TEN:
                    channelNumber = 0xA;
                    break;
                case RfKeepAlive.ELEVEN:
                    channelNumber = 0xB;
                    break;
                case RfKeepAlive.TWELVE:
                    channelNumber = 0xC;
                    break;
                case RfKeepAlive.THIRTEEN:
                    channelNumber = 0xD;
                    break;
                case RfKeepAlive.FOURTEEN:
                    channelNumber = 0xE;
                    break;
                case RfKeepAlive.FIFTEEN:
                    channelNumber = 0xF;
                    break;
                default:
                    // The unmapped member is passed as the actual value, so it appears in the
                    // exception message.
                    throw new ArgumentOutOfRangeException("rfKeepAliveInterval", rfKeepAliveInterval, null);
            }
            return channelNumber;
        }

        public override byte[] GetCommandValues()
        {
            // The field is only read, so every call sends the same code.
            var rfKeepAliveInterval = _rfKeppAliveInterval;

            // The mapped interval goes into slot 4, offset 0.
            return
              GenerateCommandValueBuilderWithDefaultHeader().
              WithCommandParameterValue(rfKeepAliveInterval, 4, 0)
              .Build();
        }
    }
}
