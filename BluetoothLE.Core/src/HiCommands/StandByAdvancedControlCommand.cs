/*
 * Encodes a standby on or off request. It starts from the base class's default header builder,
 * sets the sound indicator bit in byte 2 and writes the enabled or disabled state, unshifted, into
 * byte 4.
 */
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [System.Obsolete("Not used any more")]
    public class StandByAdvancedControlCommand : AdvancedControlCommandBase
    {
        private bool _standByEnabledState;
        private SoundIndicator _soundIndicator;

        public StandByAdvancedControlCommand(bool standByEnabledState, SoundIndicator soundIndicator= SoundIndicator.EnableOnlyLeftSound)
        {
            Classifier = EnumCommandClassifier.StandbyAdvancedCommand;
            
            _standByEnabledState = standByEnabledState;
            _soundIndicator = soundIndicator;
        }
        public override byte[] GetCommandValues()
        {
            // The state is converted to the byte value of the matching EnumStandByState member
            // rather than to a literal 1 or 0.
            var enabledState = _standByEnabledState ? (byte)EnumStandByState.Enable: (byte)EnumStandByState.Disable;
            var soundIndicator = _soundIndicator;
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithSoundIdenticator(soundIndicator)
                .WithCommandParameterValue(enabledState, index: 4, shifting: 0)
                .Build();
        }
        
    }
}
