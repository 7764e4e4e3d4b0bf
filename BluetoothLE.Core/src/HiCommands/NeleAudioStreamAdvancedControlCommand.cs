/*
 * Builds the payload that switches audio streaming on or off. It uses the test-app-info classifier
 * and command id 2, and one flag byte is written into the default-header builder.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class NeleAudioStreamAdvancedControlCommand : AdvancedControlCommandBase
    {
        private bool _streamingEnabledStatus;

        public NeleAudioStreamAdvancedControlCommand(bool streamingEnabledStatus)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_TEST_APP_INFO;
            CommandId = 2;
            _streamingEnabledStatus = streamingEnabledStatus;
        }

        public override byte[] GetCommandValues()
        {
            // True becomes 1 and false becomes 0, written with the arguments (4, 0). The
            // classifier is the same as in the phone-clip command, so only the command id 2 tells
            // them apart.
            var neleAudioStreamingEnable = (byte) (_streamingEnabledStatus ? 0x1 : 0x0);
            return
                GenerateCommandValueBuilderWithDefaultHeader()
                    .WithCommandParameterValue(neleAudioStreamingEnable, 4, 0)
                    .Build();
        }
    }
}
