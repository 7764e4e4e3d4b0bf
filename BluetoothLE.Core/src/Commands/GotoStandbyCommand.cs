/*
 * Builds a standby command that carries only a classifier and CommandId 2 to the TaltalinHi
 * advanced control command characteristic.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    public class GotoStandbyCommand : BleCommand
    {
        /// <summary>
        /// The parameterless base constructor sets no fields, so all Value fields, Trigger, Ack and
        /// SoundIndicator keep their enum or zero defaults, and HiSide stays Both.
        /// </summary>
        [System.ObsoleteAttribute("Not used any more", false)]
        public GotoStandbyCommand()
        {
            CommandId = 2;

            Classifier = EnumCommandClassifier.PiccsGoToStandbyCommand;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
