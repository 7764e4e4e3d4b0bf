/*
 * Encodes a tinnitus sound volume. The volume byte is passed through unchanged into byte 4 of the
 * default header, and the sound indicator is set in the top bit of byte 2.
 */
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [System.Obsolete("Not used any more")]
    public class TinitusAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _tinitusVolume;
        private SoundIndicator _soundIndicator;


        public TinitusAdvancedControlCommand(byte tinitusVolume, SoundIndicator soundIndicator= SoundIndicator.EnableOnlyLeftSound)
        {
            Classifier = EnumCommandClassifier.TinitusSoundsLoudnessAdvancedCommand;
            CommandId = (byte) EnumCommandIdValue.TinitusSoundsLoudness;
            _tinitusVolume = tinitusVolume;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            var volume = _tinitusVolume;
            var soundIndicator = _soundIndicator;

            return GenerateCommandValueBuilderWithDefaultHeader()
             .WithSoundIdenticator(soundIndicator)
                .WithCommandParameterValue(volume, 4, 0)
                .Build();
        }
    }
}
