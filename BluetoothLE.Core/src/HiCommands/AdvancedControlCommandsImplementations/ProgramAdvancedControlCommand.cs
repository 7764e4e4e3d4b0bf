/*
 * Builds a program change command with command id 3. GetCommandValues starts from the base's
 * default header builder. It sets the sound indicator bit in byte 2, then ORs the program id,
 * unshifted, into byte 4 and returns the built array.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Byte 4 holds the program id; the sound indicator goes to bit 7 of byte 2, muted by default.
    /// </summary>
    class ProgramAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _programId;
        /// <summary>
        /// Comes from an optional constructor argument; only the indicator's lowest bit reaches the
        /// payload, through the 0x80 mask in WithSoundIdenticator.
        /// </summary>
        private readonly SoundIndicator _soundIndicator;

        public ProgramAdvancedControlCommand(byte programId, SoundIndicator soundIndicator = SoundIndicator.Muted)
        {
            Classifier = EnumCommandClassifier.CommandClassifierProgram;
            CommandId = 3;

            _programId = programId;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            const byte programIdIndex = 4;
            const int programIdShifting = 0;

            var programId = _programId;
            var soundIndicator = _soundIndicator;

            // The two With calls write to different bytes (2 and 4), so swapping them would not
            // change the result.
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithSoundIdenticator(soundIndicator)
                .WithCommandParameterValue(programId, programIdIndex, programIdShifting)
                .Build();
        }
    }
}
