/*
 * Builds the payload that turns radio operation on or off. It uses the IPC classifier and command
 * id 2 and writes one flag byte into the default-header builder.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class RfOpModeAdvancedControlCommand : AdvancedControlCommandBase
    {
        private bool _rfEnabledStatus;

        public RfOpModeAdvancedControlCommand(bool rfEnabledStatus)
        {
            Classifier = EnumCommandClassifier.IPC_CMD;
            CommandId = 2;
            _rfEnabledStatus = rfEnabledStatus;
        }

        public override byte[] GetCommandValues()
        {
            // True becomes 1 and false becomes 0. The IPC commands here differ only by id: 2 for
            // this one, 9 for the frame command and 11 for switching off.
            var rfEnabledStatusByte = _rfEnabledStatus ? (byte)0x1 : (byte)0x0;
            return
                GenerateCommandValueBuilderWithDefaultHeader()
                    .WithCommandParameterValue(rfEnabledStatusByte, 4, 0)
                    .Build();            
        }
    }
}
