/*
 * Builds the tinnitus command, either for both ears or for one side. It carries a value that
 * CommandFactory has already inverted against 15, and the inherited packing puts it in the low
 * nibble of the last byte.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class TinnitusCommand : BleCommand
    {
        /// <summary>
        /// Uses the single-value base constructor, so HiSide is Both; the factory takes this path
        /// when the neutral command's side is None.
        /// </summary>
        public TinnitusCommand(byte value)
            : base(value)
        {
            CommandId = 5;
            Classifier = EnumCommandClassifier.PiccsTinnitusCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }

        /// <summary>
        /// Identical except that the base constructor records the given side in HiSide.
        /// </summary>
        public TinnitusCommand(byte value, EnumEarSide hiSide)
            : base(value, hiSide)
        {
            CommandId = 5;
            Classifier = EnumCommandClassifier.PiccsTinnitusCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
