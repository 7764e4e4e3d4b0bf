/*
 * Defines an obsolete write with no value to the TaltalinHi advanced-control characteristic, using
 * the legacy-device classifier and command id 0x0B.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// BLE command to disable RF.
    /// </summary>
    [Obsolete("Not used any more")]
    public class RfOffCommand : BleCommand
    {
        /// <summary>
        /// No value is passed, so BleCommand is built through its parameterless constructor, which
        /// is called implicitly.
        /// </summary>
        public RfOffCommand()
        {
            CommandId = 0x0B;
            Classifier = EnumCommandClassifier.EnumLegacyDeviceSetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }
    }
}
