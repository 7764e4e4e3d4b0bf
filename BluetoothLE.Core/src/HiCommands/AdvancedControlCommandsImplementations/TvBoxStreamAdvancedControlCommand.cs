/*
 * Builds the TV box stream on or off command. It uses the same stream-control classifier as the
 * audio stream and phone clip commands, and only command id 1 tells it apart. Byte 4 carries 1
 * when enabled and 0 otherwise, ORed into the base's default header builder.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Same classifier as the other stream commands, but command id 1; byte 4 is 1 when enabled.
    /// </summary>
    internal class TvBoxStreamAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly bool _tvBoxEnabledStatus;

        public TvBoxStreamAdvancedControlCommand(bool tvBoxEnabledStatus)
        {
            Classifier = EnumCommandClassifier.CommandClassifierNeleAudioStreamControl;
            CommandId = 1;

            _tvBoxEnabledStatus = tvBoxEnabledStatus;
        }

        public override byte[] GetCommandValues()
        {
            const byte nele1StreamingIndex = 4;
            const int nele1StreamingShifting = 0;

            // The flag becomes exactly 0x01 or 0x00, so only bit 0 of byte 4 can be set by this
            // command.
            var nele1State = (byte)(_tvBoxEnabledStatus ? 0x01 : 0x00);

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(nele1State, nele1StreamingIndex, nele1StreamingShifting)
                .Build();
        }
    }
}
