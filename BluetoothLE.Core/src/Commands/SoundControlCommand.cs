/*
 * Builds the sound control command. Its byte goes to Value1 through the single-value base
 * constructor, and the inherited packing sends it to the TaltalinHi advanced control command
 * characteristic.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class SoundControlCommand : BleCommand
    {
        public SoundControlCommand(byte value)
            : base(value)
        {
            // CommandId 3 is ORed with Trigger and Ack into the second byte; this class uses the
            // sound control classifier.
            CommandId = 3;
            Classifier = EnumCommandClassifier.PiccsSoundControlCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
