/*
 * Builds the payload for a command that carries one low-battery interval byte. It uses the
 * power-management classifier and command id 3.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class LowBatteryIntervalAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _batteryInterval;

        public LowBatteryIntervalAdvancedControlCommand(byte batteryInterval)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_POWER_MANAGEMENT;
            CommandId = 3;
            _batteryInterval = batteryInterval;
        }

        /// <summary>
        /// The byte is sent exactly as given. It is not looked up in
        /// BleUtilities.LowBatteryIntervalValues here, so the caller decides whether it holds an
        /// index or an actual interval.
        /// </summary>
        public override byte[] GetCommandValues()
        {
            var batterySaveIntervalValue = _batteryInterval;
            return
                GenerateCommandValueBuilderWithDefaultHeader()
                    .WithCommandParameterValue(batterySaveIntervalValue, 4, 0)
                    .Build();
        }
    }
}
