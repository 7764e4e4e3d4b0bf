/*
 * Builds a tinnitus volume command with command id 5. The constructor stores the volume and a
 * sound indicator that defaults to Muted. GetCommandValues ORs the indicator into bit 7 of byte 2
 * and the volume, unshifted, into byte 4 of the base's default header builder.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Byte 4 holds the tinnitus volume as given; the sound indicator sets bit 7 of byte 2.
    /// </summary>
    class TinnitusAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _tinnitusVolume;
        /// <summary>
        /// Only its lowest bit is used: the builder shifts it left by 7 and masks with 0x80.
        /// </summary>
        private readonly SoundIndicator _soundIndicator;

        public TinnitusAdvancedControlCommand(byte tinnitusVolume, SoundIndicator soundIndicator = SoundIndicator.Muted)
        {
            Classifier = EnumCommandClassifier.CommandClassifierTinnitusVolume;
            CommandId = 5;

            _tinnitusVolume = tinnitusVolume;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            const byte tinnitusValueIndex = 4;
            // Shift 0 means the volume byte is sent as given, with no range check, so 0 to 255 are
            // all accepted here.
            const int tinnitusVolumeValueShifting = 0;

            var soundIndicator = _soundIndicator;
            var tinnitusVolume = _tinnitusVolume;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithSoundIdenticator(soundIndicator)
                .WithCommandParameterValue(tinnitusVolume, tinnitusValueIndex, tinnitusVolumeValueShifting)
                .Build();
        }
    }
}
