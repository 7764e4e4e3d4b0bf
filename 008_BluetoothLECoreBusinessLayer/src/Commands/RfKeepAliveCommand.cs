using System;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.Diagnotics;
using Plugin.BLE.Abstractions;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// BLE command to keep RF-Alive.
    /// </summary>
    [Obsolete("Not used any more")]
    public class RfKeepAliveCommand : BleCommand
    {
        /// <summary>
        /// Shares its classifier with the RF off command and differs only in command id.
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
