/*
 * Shares the mic-mute classifier with MicMuteAdvancedControlCommand and differs only by its
 * command ids: 1 to enable and 2 to disable. GetCommandValues sets CommandId from the flag before
 * building the default header with no parameters, so the id is only set once that method runs.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    class RecMuteAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly bool _recMuteStatus;

        public RecMuteAdvancedControlCommand(bool recMuteStatus)
        {
            Classifier = EnumCommandClassifier.CommandClassifierMicMute;
            _recMuteStatus = recMuteStatus;
        }

        public override byte[] GetCommandValues()
        {
            const byte recMuteStatusEnableCommandId = 1;
            const byte recMuteStatusDisableCommandId = 2;

            CommandId = _recMuteStatus ? recMuteStatusEnableCommandId : recMuteStatusDisableCommandId;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .Build();
        }
    }
}
