/*
 * Builds the phone clip remote mic command. Its byte goes to Value1 through the single-value base
 * constructor, and the inherited packing sends it to the TaltalinHi advanced control command
 * characteristic.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class PhoneClipRemoteMicCommand : BleCommand
    {
        public PhoneClipRemoteMicCommand(byte value)
            : base(value)
        {
            // TvBoxStreamingCommand shares this classifier but uses CommandId 1; here CommandId 3
            // distinguishes the two.
            CommandId = 3;

            Classifier = EnumCommandClassifier.PiccsPhoneClipRemoteMicCommand;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
