/*
 * Builds an advanced audio control command. The constructor stores its byte in Value1 through the
 * single-value base constructor and targets the advanced control command characteristic of the
 * TaltalinHi service. The inherited GetCommandString packs the bytes that are sent.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    public class AadCommand : BleCommand
    {
        [System.ObsoleteAttribute("Not used any more", false)]
        public AadCommand(byte value)
            : base(value)
        {
            // The base packing ORs CommandId 1 with Trigger and Ack into the second byte.
            CommandId = 1;
            Classifier = EnumCommandClassifier.PiccsAdvancedAudioControlCommand;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
