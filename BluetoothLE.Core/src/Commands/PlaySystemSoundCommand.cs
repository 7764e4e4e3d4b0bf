/*
 * Builds a play system sound command. It shares the enable system sound classifier but uses
 * CommandId 5, and it overrides the packing so the last byte is Value1 exactly as given.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Value1 byte: System sound and disabled state to set.
    /// </summary>
    [System.ObsoleteAttribute("Not used any more", false)]
    public class PlaySystemSoundCommand : BleCommand
    {
        /// <summary>
        /// The single-value base constructor sets Value1 and zeroes Value2 to Value6, with NoAck,
        /// immediate processing and no sound indicator.
        /// </summary>
        public PlaySystemSoundCommand(byte value)
            : base(value)
        {
            CommandId = 5;
            // EnableSystemSoundCommand uses the same classifier with CommandId 6, so only the
            // second byte separates the two commands.
            Classifier = EnumCommandClassifier.PiccsEnableSystemSoundCommand;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }

        /// <summary>
        /// Override the Value2 value construct for odd command implementations.
        /// </summary>
        /// <returns></returns>
        public override byte[] GetCommandString()
        {
            // The last byte is Value1 unchanged, giving all eight bits to it. Value2 is never
            // packed, even if a caller sets it later.
            return new[]
                {
                    (byte) ((ushort) Classifier),
                    (byte) ((byte) Trigger | (byte) Ack | CommandId),
                    (byte) (((byte) SoundIndicator << 7) | (Value6 << 3) | Value5),
                    (byte) ((Value4 << 4) | Value3),
                    Value1
                };
        }
    }
}
