/*
 * Defines an obsolete single-byte write to the TaltalinHi advanced-control characteristic that
 * carries the power-on delay setting.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// BLE command to set power on delay.
    /// </summary>
    [Obsolete("Not used any more")]
    public class PowerOnDelayCommand : BleCommand
    {
        /// <summary>
        /// Command id 0x01 is also used by FourBandEqualizerCommand. Only the classifier
        /// distinguishes the two writes on the shared characteristic.
        /// </summary>
        public PowerOnDelayCommand(byte value)
            : base(value)
        {
            CommandId = 0x01;
            Classifier = EnumCommandClassifier.EnumPowerOnDelaySetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }
    }
}
