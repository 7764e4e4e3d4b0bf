/*
 * Defines an obsolete single-byte write to the TaltalinHi advanced-control characteristic with
 * command id 0x07 and the EnumDespHwSWVersionSetting classifier, optionally addressed to one ear
 * side.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// BLE command for setting system sounds.
    /// </summary>
    [Obsolete("Not used any more")]
    public class SystemSoundLoudnessCommand : BleCommand
    {
        /// <summary>
        /// Passes only the value to BleCommand, so the ear side is left at whatever that base
        /// constructor sets.
        /// </summary>
        public SystemSoundLoudnessCommand(byte value)
            : base(value)
        {
            CommandId = 0x07;
            Classifier = EnumCommandClassifier.EnumDespHwSWVersionSetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }

        /// <summary>
        /// Sets the same id, classifier and routing as the single-argument constructor, so a change
        /// to one must be repeated in the other. Only the hiSide forwarded to the base differs.
        /// </summary>
        public SystemSoundLoudnessCommand(byte value, EnumEarSide hiSide)
            : base(value, hiSide)
        {
            CommandId = 0x07;
            Classifier = EnumCommandClassifier.EnumDespHwSWVersionSetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }
    }
}
