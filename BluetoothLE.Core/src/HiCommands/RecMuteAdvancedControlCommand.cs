/*
 * Builds a parameterless payload in which the command id alone carries the receiver mute state.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class RecMuteAdvancedControlCommand : AdvancedControlCommandBase
    {
        private bool _recMuteStatus;

        public RecMuteAdvancedControlCommand(bool recMuteStatus)
        {
            Classifier = EnumCommandClassifier.DL_EXTENDED;
            _recMuteStatus = recMuteStatus;
        }

        public override byte[] GetCommandValues()
        {
            // The id is chosen on every call: true gives id 1 and false gives id 2. CommandId is
            // overwritten as a side effect.
            CommandId = _recMuteStatus ? (byte)0x1 : (byte)0x2;
            return GenerateCommandValueBuilderWithDefaultHeader().Build();
        }
    }
}
