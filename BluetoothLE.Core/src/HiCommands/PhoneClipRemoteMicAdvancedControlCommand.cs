/*
 * Builds the payload that carries the phone-clip mute state as one flag byte. It uses the
 * test-app-info classifier and command id 3.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class PhoneClipRemoteMicAdvancedControlCommand : AdvancedControlCommandBase
    {
        private bool _phoneClipMuteStatus;

        public PhoneClipRemoteMicAdvancedControlCommand(bool phoneClipMuteStatus)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_TEST_APP_INFO;
            CommandId = 3;
            _phoneClipMuteStatus = phoneClipMuteStatus;
        }

        public override byte[] GetCommandValues()
        {
            // True is sent as 1 and false as 0. Both this command and the streaming command write
            // their flag with (4, 0), so only the command id separates the two.
            var audioStreamMuteStatusValue = (byte) (_phoneClipMuteStatus ? 0x1 : 0x0);
            return
                GenerateCommandValueBuilderWithDefaultHeader()
                    .WithCommandParameterValue(audioStreamMuteStatusValue, 4, 0)
                    .Build();
        }
    }
}
