/*
 * Builds a frame request that reuses the config frame classifier but uses its own CommandId. The
 * value and ear side pass through the (value, hiSide) base constructor, and the inherited
 * five-byte packing produces the bytes that are sent.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class GetFb4HFrame : BleCommand
    {
        public GetFb4HFrame(byte value, EnumEarSide hiSide)
            : base(value, hiSide)
        {
            CommandId = 9;
            // This classifier is shared with RfOpModeCommand; only CommandId 9 here tells them
            // apart in the second byte.
            Classifier = EnumCommandClassifier.PiccsGetConfigFrameCommand;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
