/*
 * Builds a low battery interval command with command id 3. The constructor stores the interval
 * byte, and GetCommandValues ORs it, unshifted, into byte 4 of the base's default header builder.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Sends the battery interval byte unchanged in byte 4 with command id 3.
    /// </summary>
    internal class LowBatteryIntervalAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _batteryInterval;

        public LowBatteryIntervalAdvancedControlCommand(byte batteryInterval)
        {
            Classifier = EnumCommandClassifier.LowBatteryInterval;
            CommandId = 3;

            _batteryInterval = batteryInterval;
        }

        public override byte[] GetCommandValues()
        {
            // Index 4 with shift 0 places the interval byte whole; no bound is checked here, so 0
            // to 255 all pass.
            const byte batteryIntervalIndex = 4;
            const int batteryIntervalShifting = 0;

            var value = _batteryInterval;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(value, batteryIntervalIndex, batteryIntervalShifting)
                .Build();
        }
    }
}
