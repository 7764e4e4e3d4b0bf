/*
 * Sends a mic-mute change with no parameters. The constructor fixes the mic-mute classifier, and
 * GetCommandValues sets command id 3 to enable or 4 to disable before building the default header,
 * so CommandId holds its value only after GetCommandValues has run.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    class MicMuteAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly bool _micMuteStatus;

        public MicMuteAdvancedControlCommand(bool micMuteStatus)
        {
            Classifier = EnumCommandClassifier.CommandClassifierMicMute;
            _micMuteStatus = micMuteStatus;
        }

        public override byte[] GetCommandValues()
        {
            const byte micMuteStatusEnableCommandId = 3;
            const byte micMuteStatusDisableCommandId = 4;

            CommandId = _micMuteStatus ? micMuteStatusEnableCommandId : micMuteStatusDisableCommandId;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .Build();
        }
    }
}
