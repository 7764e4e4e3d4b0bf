/*
 * Builds the frame for the power-on delay setting. The constructor fixes the classifier and
 * command id 1 and turns the chosen delay into a byte, and GetCommandValues adds that byte after
 * the default header. The mapping runs once, at construction, so an unknown delay throws there,
 * before any frame exists.
 */
using System;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Maps the delay setting to 0 to 3 in byte 4.
    /// </summary>
    class PowerOnDelayAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Already mapped to 0..3 when it is set, so GetCommandValues never has to check it.
        /// </summary>
        private readonly byte _powerOnDelay;

        public PowerOnDelayAdvancedControlCommand(PowerOnDelay powerOnDelay)
        {
            Classifier = EnumCommandClassifier.CommandClassifierPowerOnDelay;
            CommandId = 1;

            // Runs after Classifier and CommandId are set; if it throws, the caller never gets an
            // instance.
            _powerOnDelay = ResolvePowerOnDelayValue(powerOnDelay);
        }

        /// <summary>
        /// Any value outside the four named delays throws ArgumentOutOfRangeException.
        /// </summary>
        public byte ResolvePowerOnDelayValue(PowerOnDelay powerOnDelay)
        {
            // This 0 is never returned as a fallback, because every case assigns its own value and
            // the default throws.
            byte powerOnDelayByte = 0;

            switch (powerOnDelay)
            {
                case PowerOnDelay.PowerOnDelayNo:
                    powerOnDelayByte = 0;
                    break;
                case PowerOnDelay.PowerOnDelayLow:
                    powerOnDelayByte = 1;
                    break;
                case PowerOnDelay.PowerOnDelayMedium:
                    powerOnDelayByte = 2;
                    break;
                case PowerOnDelay.PowerOnDelayHigh:
                    powerOnDelayByte = 3;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("powerOnDelay", powerOnDelay, null);
            }

            return powerOnDelayByte;
        }

        public override byte[] GetCommandValues()
        {
            const byte powerOnDelayIndex = 4;
            const int powerOnDelayShifting = 0;

            var value = _powerOnDelay;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(value, powerOnDelayIndex, powerOnDelayShifting)
                .Build();
        }
    }
}
