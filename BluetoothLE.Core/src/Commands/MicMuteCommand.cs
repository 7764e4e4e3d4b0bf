/*
 * Builds a mic mute command that reuses the receiver mute classifier. The caller's byte becomes
 * the CommandId rather than a value.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    public class MicMuteCommand : BleCommand
    {
        /// <summary>
        /// The (commandID, value) base constructor is called with value 0, so Value1 is 0 and the
        /// argument travels only as CommandId in the second byte.
        /// </summary>
        [System.ObsoleteAttribute("Not used any more", false)]
        public MicMuteCommand(byte cmdId)
            : base(cmdId, (byte) 0)
        {
            Classifier = EnumCommandClassifier.PiccsReceiverMuteCommand;
            CommandId = cmdId;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
