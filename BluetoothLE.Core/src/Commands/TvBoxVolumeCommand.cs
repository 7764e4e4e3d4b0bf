/*
 * Builds a TV box volume command with a two-byte payload of volume level and mute state. It writes
 * to its own characteristic UUID under the TaltalinHi service and replaces the inherited five-byte
 * packing.
 */
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    public class TvBoxVolumeCommand : BleCommand
    {
        /// <summary>
        /// These readonly fields are set once in the constructor and are the only data the override
        /// sends.
        /// </summary>
        private readonly EnumObleMuteState _muteState;
        private readonly byte _volumeLevel;

        /// <summary>
        /// The parameterless base constructor sets nothing; the classifier, CommandId and Value
        /// fields stay at defaults because GetCommandString never reads them.
        /// </summary>
        [System.ObsoleteAttribute("Not used any more", false)]
        public TvBoxVolumeCommand(byte volumeLevel, EnumObleMuteState muteState)
        {
            _volumeLevel = volumeLevel;
            _muteState = muteState;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = "8B820C6D-0F0C-40BB-B422-3770FA72A864";
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }

        public override byte[] GetCommandString()
        {
            // The mute state enum is cast straight to a byte, so its numeric value is what the
            // device receives in the second byte.
            return new[] {_volumeLevel, (byte) _muteState};
        }
    }
}
