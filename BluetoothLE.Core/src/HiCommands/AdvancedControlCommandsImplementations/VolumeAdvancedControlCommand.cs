/*
 * Builds the set-volume advanced control command, whose payload is the default header, a sound
 * indicator flag and the volume as a parameter.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    internal class VolumeAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _volume;
        private readonly SoundIndicator _soundIndicator;

        /// <summary>
        /// The sound indicator defaults to On, so callers that pass only a volume get
        /// SoundIndicator.On.
        /// </summary>
        public VolumeAdvancedControlCommand(byte volume, SoundIndicator soundIndicator=SoundIndicator.On)
        {
            Classifier = EnumCommandClassifier.Set;
            CommandId = 0x03;
            _volume = volume;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            var volume = _volume;
            var soundIndicator = _soundIndicator;
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithSoundIdenticator(soundIndicator)
                .WithCommandParameterValue(volume, 4)
                .Build();
        }
    }
}
