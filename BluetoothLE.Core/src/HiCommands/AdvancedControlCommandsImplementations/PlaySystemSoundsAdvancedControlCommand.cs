/*
 * Builds the play system sound command, id 5, under the system sounds classifier that the enable
 * command (id 6) and the loudness command (id 7) also use. The raw sound id byte is ORed,
 * unshifted, into byte 4.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Sends the sound id as given in byte 4; no range check is made.
    /// </summary>
    internal class PlaySystemSoundsAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _systemSoundId;

        public PlaySystemSoundsAdvancedControlCommand(byte systemSoundId)
        {
            Classifier = EnumCommandClassifier.CommandClassifierSystemSounds;
            CommandId = 5;

            _systemSoundId = systemSoundId;
        }

        public override byte[] GetCommandValues()
        {
            const byte systemSoundsIdIndex = 4;
            // Unlike the enable command, this id is neither mapped nor shifted, so all eight bits
            // of byte 4 carry it.
            const int systemSoundsIdShifting = 0;

            var systemSoundId = _systemSoundId;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(systemSoundId, systemSoundsIdIndex, systemSoundsIdShifting)
                .Build();
        }
    }
}
