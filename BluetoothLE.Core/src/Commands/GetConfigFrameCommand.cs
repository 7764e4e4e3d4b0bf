/*
 * Builds a request for a config frame: the base constructor fills Value1, the side, Trigger and
 * Ack, then this constructor sets the identifiers and write target that the inherited
 * GetCommandString and the sender read.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Shares its classifier with GetFb4HFrame and RfOpModeCommand. CommandId 8 is what selects
    /// this request.
    /// </summary>
    public class GetConfigFrameCommand : BleCommand
    {
        [System.ObsoleteAttribute("Not used any more", false)]
        public GetConfigFrameCommand(byte value, EnumEarSide hiSide)
            : base(value, hiSide)
        {
            // Byte 1 of the frame is this 8 ORed with Trigger and Ack.
            CommandId = 8;
            Classifier = EnumCommandClassifier.PiccsGetConfigFrameCommand;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
