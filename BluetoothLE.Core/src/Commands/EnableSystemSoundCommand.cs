using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// The chained base constructor briefly stores systemSound as CommandId; it is reset to 6
    /// below.
    /// </summary>
    [System.ObsoleteAttribute("Not used any more", false)]
    public class EnableSystemSoundCommand : BleCommand
    {
        /// <summary>
        /// THIS command just plays the system sound IIF sound for that instance is enabled.
        /// Value1 byte: Value of byte to indicate the instant failure to play or otherwise.
        /// Value2 byte: System sound.
        /// </summary>
        public EnableSystemSoundCommand(byte systemSound, byte enable)
            : base(systemSound, enable)
        {
            CommandId = 6;

            Classifier = EnumCommandClassifier.PiccsEnableSystemSoundCommand;
            Value1 = enable;
            Value2 = systemSound;
            Value6 = Value5 = Value4 = Value3 = 0;
            Trigger = EnumTrigger.ProcessImmediately;
            Ack = EnumAck.NoAck;
            SoundIndicator = SoundIndicator.NoSound;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }

        /// <summary>
        /// The last byte holds enable in bit 0 and the system sound number above it. For example,
        /// systemSound=3 with enable=1 gives 0x07. Enable must stay 0 or 1.
        /// </summary>
        public override byte[] GetCommandString()
        {
            return new[]
                {
                    (byte) ((ushort) Classifier),
                    (byte) ((byte) Trigger | (byte) Ack | CommandId),
                    (byte) (((byte) SoundIndicator << 7) | (Value6 << 3) | Value5),
                    (byte) ((Value4 << 4) | Value3),
                    (byte) ((Value2 << 1) | Value1),
                };
        }
    }
}
