/*
 * Builds the receiver mute command. One constructor applies to both sides, and the other targets a
 * given ear side. In both, the caller's byte becomes the CommandId.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class ReceiverMuteCommand : BleCommand
    {
        /// <summary>
        /// The (commandID, value) base constructor is called with value 0, so Value1 is 0 and
        /// HiSide is Both.
        /// </summary>
        public ReceiverMuteCommand(byte cmdId)
            : base(cmdId, (byte) 0)
        {
            Classifier = EnumCommandClassifier.PiccsReceiverMuteCommand;
            CommandId = cmdId;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }

        /// <summary>
        /// This goes through the (value, hiSide) base constructor, so Value1 also receives cmdId,
        /// unlike the other constructor where Value1 stays 0.
        /// </summary>
        public ReceiverMuteCommand(byte cmdId, EnumEarSide hiSide)
            : base(cmdId, hiSide)
        {
            Classifier = EnumCommandClassifier.PiccsReceiverMuteCommand;
            CommandId = cmdId;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
