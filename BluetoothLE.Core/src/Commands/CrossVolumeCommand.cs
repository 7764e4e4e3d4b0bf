/*
 * Builds the cross volume command that carries a 0..15 level and an enable bit in one byte. It
 * overrides the last byte of the packing so the level sits above the single enable bit, rather
 * than in the upper nibble used by the base layout.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    [System.ObsoleteAttribute("Not used any more", false)]
    internal class CrossVolumeCommand : BleCommand
    {
        /// <summary>
        /// For sending the hi-side cross volume
        /// </summary>
        /// <param name="crossVolume">Value to adjust the cross volume. Valid range 0..15.</param>
        /// <param name="enable"> 1 enables cross volume, 0 - disables cross volume</param>
        public CrossVolumeCommand(byte crossVolume, byte enable)
            : base(crossVolume, enable)
        {
            // The base constructor chosen is the (commandID, value) overload, which briefly sets
            // CommandId to crossVolume. These lines then overwrite CommandId and both values.
            CommandId = 3;

            Classifier = EnumCommandClassifier.PiccsGoToRunCommand;
            // Value1 holds only the 0/1 enable flag, and Value2 holds the level; the packing below
            // depends on this split.
            Value1 = enable;
            Value2 = crossVolume;
            Value6 = Value5 = Value4 = Value3 = 0;

            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }

        public override byte[] GetCommandString()
        {
            // The last byte is (Value2 << 1) | Value1. For example, level 7 with enable 1 gives
            // 0x0F. A level above 127 loses its top bit in the byte cast.
            return new[]
                {
                    (byte) ((ushort) Classifier),
                    (byte) ((byte) Trigger | (byte) Ack | CommandId),
                    (byte) (((byte) SoundIndicator << 7) | (Value6 << 3) | Value5),
                    (byte) ((Value4 << 4) | Value3),
                    (byte) ((Value2 << 1) | Value1)
                };
        }
    }
}
