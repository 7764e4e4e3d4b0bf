/*
 * Builds a stream on or off command with command id 2 under the stream-control classifier. Sibling
 * commands use that same classifier with ids 1 and 3. GetCommandValues turns the stored flag into
 * 1 or 0 and ORs it into byte 4 of the base's default header builder.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Byte 4 carries 1 for streaming on and 0 for off, command id 2.
    /// </summary>
    internal class NeleAudioStreamAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly bool _streamingEnabledStatus;

        public NeleAudioStreamAdvancedControlCommand(bool streamingEnabledStatus)
        {
            Classifier = EnumCommandClassifier.CommandClassifierNeleAudioStreamControl;
            CommandId = 2;

            _streamingEnabledStatus = streamingEnabledStatus;
        }

        public override byte[] GetCommandValues()
        {
            const byte nele0StreamingIndex = 4;
            const int nele0StreamingShifting = 0;

            // Only 0x01 or 0x00 is ever written, so this command never sets bits 1 to 7 of byte 4.
            var nele0State = (byte)(_streamingEnabledStatus ? 0x01 : 0x00);

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(nele0State, nele0StreamingIndex, nele0StreamingShifting)
                .Build();
        }
    }
}
