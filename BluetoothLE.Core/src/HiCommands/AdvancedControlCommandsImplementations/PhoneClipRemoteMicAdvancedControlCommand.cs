/*
 * Builds a phone clip remote microphone mute command under the stream-control classifier, with id
 * 3. GetCommandValues converts the stored mute flag to 1 or 0 and ORs it into byte 4 of the
 * builder from the base's default header method, then returns the built array.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Shares the stream-control classifier with the streaming commands; only command id 3 tells it
    /// apart.
    /// </summary>
    class PhoneClipRemoteMicAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly bool _phoneClipMuteStatus;

        public PhoneClipRemoteMicAdvancedControlCommand(bool phoneClipMuteStatus)
        {
            Classifier = EnumCommandClassifier.CommandClassifierNeleAudioStreamControl;
            CommandId = 3;

            _phoneClipMuteStatus = phoneClipMuteStatus;
        }

        public override byte[] GetCommandValues()
        {
            const byte phoneClipMuteIndex = 4;
            const int phoneClipMuteShifting = 0;

            // True becomes 1 and false becomes 0; no other value reaches byte 4, so only bit 0 can
            // change.
            var phoneClipMuteStatusValue = (byte)(_phoneClipMuteStatus ? 0x01 : 0x00);

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(phoneClipMuteStatusValue, phoneClipMuteIndex, phoneClipMuteShifting)
                .Build();
        }
    }
}
