/*
 * Builds a parameterless payload in which the command id alone carries the microphone mute state.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class MicMuteAdvancedControlCommand : AdvancedControlCommandBase
    {
        private bool _micMuteStatus;

        public MicMuteAdvancedControlCommand(bool micMuteStatus)
        {
            Classifier = EnumCommandClassifier.DL_EXTENDED;
            _micMuteStatus = micMuteStatus;
        }

        public override byte[] GetCommandValues()
        {
            // The id is chosen on every call rather than in the constructor: true gives id 3 and
            // false gives id 4. As a side effect, the instance's CommandId changes.
            CommandId = _micMuteStatus ? (byte)0x3 : (byte)0x4;
            return GenerateCommandValueBuilderWithDefaultHeader().Build();
        }

    }
}
