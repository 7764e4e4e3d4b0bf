/*
 * Builds the low battery interval command. Its byte goes to Value1 through the single-value base
 * constructor, and the inherited five-byte packing sends it to the TaltalinHi advanced control
 * command characteristic.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class LowBatteryIntervalCommand : BleCommand
    {
        public LowBatteryIntervalCommand(byte value)
            : base(value)
        {
            // CommandId 3 is ORed into the second packed byte; this class uses the low battery
            // classifier.
            CommandId = 0x03;

            Classifier = EnumCommandClassifier.PiccsLowBatteryIntervalCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
