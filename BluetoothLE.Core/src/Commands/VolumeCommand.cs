/*
 * Defines an obsolete single-byte write to the TaltalinHi advanced-control characteristic with
 * command id 0x03 and the master-setting classifier, optionally for one ear side.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// BLE command to adjust the volume.
    /// </summary>
    [Obsolete("Not used any more")]
    public class VolumeCommand : BleCommand
    {
        /// <summary>
        /// Passes only the value to BleCommand, so the ear side is left at whatever that base
        /// constructor sets.
        /// </summary>
        public VolumeCommand(byte value):base(value)
        {
            CommandId = 0x03;
            Classifier = EnumCommandClassifier.EnumMasterSetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }

        /// <summary>
        /// Repeats the routing fields of the single-argument constructor and forwards hiSide to the
        /// base. The two constructors must be kept in step when the id or classifier changes.
        /// </summary>
        public VolumeCommand(byte value, EnumEarSide hiSide) : base(value, hiSide)
        {
            CommandId = 0x03;
            Classifier = EnumCommandClassifier.EnumMasterSetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }
    }
}
