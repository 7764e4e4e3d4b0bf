/*
 * Defines an obsolete single-byte write to the TaltalinHi advanced-control characteristic under
 * the legacy-device classifier.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Plugin.BLE.Abstractions;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// BLE command to keep RF-Alive.
    /// </summary>
    [Obsolete("Not used any more")]
    public class RfKeepAliveCommand : BleCommand
    {
        /// <summary>
        /// Shares the legacy-device classifier with RfOffCommand. Command id 0x0C, against 0x0B
        /// there, separates the two.
        /// </summary>
        public RfKeepAliveCommand(byte value)
            : base(value)
        {
            CommandId = 0x0C;
            Classifier = EnumCommandClassifier.EnumLegacyDeviceSetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }
    }
}
