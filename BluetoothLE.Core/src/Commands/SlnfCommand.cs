/*
 * Builds an SLNF command whose sub-command id is supplied by the caller. The value goes to Value1,
 * and the inherited five-byte packing produces the sent bytes.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class SlnfCommand : BleCommand
    {
        /// <summary>
        /// The (commandID, value) base constructor already sets CommandId and Value1; the
        /// assignment below repeats the same CommandId.
        /// </summary>
        public SlnfCommand(byte cmdId, byte value)
            : base(cmdId, value)
        {
            CommandId = cmdId;
            Classifier = EnumCommandClassifier.PiccsSlnfCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
