/*
 * Builds an acoustic pairing command. The one byte argument becomes Value1 through the
 * single-value base constructor, and the inherited five-byte packing writes it to the TaltalinHi
 * advanced control command characteristic.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    public class AcousticPairingCommand : BleCommand
    {
        [System.ObsoleteAttribute("Not used any more", false)]
        public AcousticPairingCommand(byte value)
            : base(value)
        {
            CommandId = 1;

            // The classifier becomes the first packed byte, and CommandId 1 is ORed into the
            // second byte with Trigger and Ack.
            Classifier = EnumCommandClassifier.PiccsAcousticPairingCommand;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
