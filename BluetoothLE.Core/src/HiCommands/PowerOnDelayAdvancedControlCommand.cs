/*
 * Sends the power-on delay setting under the DL_CONTROL classifier with command id 1. The delay is
 * mapped to its byte in the constructor, so an invalid value throws before a frame can be built.
 * GetCommandValues writes the byte at slot 4, offset 0.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class PowerOnDelayAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Holds only 0x0 to 0x3 and is set once, by the constructor.
        /// </summary>
        private byte _powerOnDelay;

        public PowerOnDelayAdvancedControlCommand(PowerOnDelay powerOnDelay)
        {
            Classifier = EnumCommandClassifier.DL_CONTROL;
            CommandId = 1;
            _powerOnDelay = ResolvePowerOnDelayValue(powerOnDelay);
        }

        /// <summary>
        /// Sends the index 0..3 of the delay rather than the seconds, e.g. TWELVE gives 2. Any
        /// other value throws.
        /// </summary>
        public byte ResolvePowerOnDelayValue(PowerOnDelay powerOnDelay)
        {
            // Each case overwrites this start value and the default throws, so only OFF yields
            // 0x0.
            byte settingValue = 0x0;

            // The method reads no field, so a caller can use it to see which byte a delay maps to.
            switch (powerOnDelay)
            {
                case PowerOnDelay.OFF:
                    settingValue = 0x0;
                    break;
                case PowerOnDelay.SIX:
                    settingValue = 0x1;
                    break;
                case PowerOnDelay.TWELVE:
                    settingValue = 0x2;
                    break;
                case PowerOnDelay.EIGHTEEN:
                    settingValue = 0x3;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("powerOnDelay", powerOnDelay, null);
            }

            return settingValue;
        }

        public override byte[] GetCommandValues()
        {
            var settingValue = _powerOnDelay;
            return GenerateCommandValueBuilderWithDefaultHeader().WithCommandParameterValue(settingValue, 4, 0).Build();
        }
    }
}
