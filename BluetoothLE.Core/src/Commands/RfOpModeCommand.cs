/*
 * Builds an RF operation mode command. Its byte goes to Value1, and it reuses the config frame
 * classifier with CommandId 2 for the TaltalinHi advanced control command characteristic.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class RfOpModeCommand : BleCommand
    {
        public RfOpModeCommand(byte value)
            : base(value)
        {
            CommandId = 2;
            // GetFb4HFrame shares this classifier with CommandId 9, so the CommandId is what
            // separates them.
            Classifier = EnumCommandClassifier.PiccsGetConfigFrameCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
