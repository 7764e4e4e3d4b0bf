/*
 * Defines an obsolete single-byte write to the TaltalinHi advanced-control characteristic, tagged
 * with the NELE classifier and command id 0x02.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// BLE command for NELE.
    /// </summary>
     [Obsolete("Not used any more")]
    public class NeleCommand : BleCommand
    {
        /// <summary>
        /// The byte goes to BleCommand unchanged. The classifier and command id, not the
        /// characteristic, tell this write apart from the other advanced-control commands.
        /// </summary>
        public NeleCommand(byte value)
            : base(value)
        {
            CommandId = 0x02;
            Classifier = EnumCommandClassifier.EnumNeleSetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }
    }
}
