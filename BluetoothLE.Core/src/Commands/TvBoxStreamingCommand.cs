/*
 * Builds the TV box streaming command. It reuses the phone clip remote mic classifier with
 * CommandId 1 and sends its byte as Value1 through the inherited packing.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class TvBoxStreamingCommand : BleCommand
    {
        public TvBoxStreamingCommand(byte value)
            : base(value)
        {
            CommandId = 1;
            // This repeats what the single-value base constructor already stored in Value1.
            Value1 = value;
            Classifier = EnumCommandClassifier.PiccsPhoneClipRemoteMicCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
