/*
 * Builds a program change command. It stores the program byte in Value1 and passes a sound
 * indicator that the inherited packing places in bit 7 of the third byte.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    public class ProgramCommand : BleCommand
    {
        /// <summary>
        /// The (value, soundIndicator) base constructor is the only one that takes the indicator
        /// from the caller rather than forcing NoSound.
        /// </summary>
        public ProgramCommand(byte value, SoundIndicator soundIndicator)
            : base(value, soundIndicator)
        {
            CommandId = 3;
            Classifier = EnumCommandClassifier.PiccsProgramCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
