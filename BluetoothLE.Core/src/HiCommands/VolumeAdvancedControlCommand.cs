/*
 * Encodes a volume setting. The volume byte goes unchanged into byte 4 of the default header, and
 * the sound indicator is set in the top bit of byte 2.
 */
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [System.Obsolete("Not used any more")]
    public class VolumeAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _volume;
        private SoundIndicator _soundIndicator;

        public VolumeAdvancedControlCommand(byte volume, SoundIndicator soundIndicator= SoundIndicator.EnableOnlyLeftSound)
        {
            Classifier = EnumCommandClassifier.VolumeAdvancedCommand;
            CommandId = (byte)EnumCommandIdValue.Volume;
            _volume = volume;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            var volume = _volume;
            var soundIndicator = _soundIndicator;

            // Every byte value is passed on without a range check, and byte 4 is ORed, so only
            // bits already set in the header can change the result.
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithSoundIdenticator(soundIndicator)
                .WithCommandParameterValue(volume, 4, 0)
                .Build();
        }
        
    }
}
