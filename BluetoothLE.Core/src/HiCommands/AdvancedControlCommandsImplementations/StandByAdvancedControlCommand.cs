/*
 * Builds a stand-by command on the default header. The sound indicator goes into the top bit of
 * byte 2, and a state code goes into byte 4; the indicator defaults to Muted when the caller gives
 * none.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    class StandByAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly bool _standByEnabledState;
        private readonly SoundIndicator _soundIndicator;

        public StandByAdvancedControlCommand(bool standByEnabledState, SoundIndicator soundIndicator = SoundIndicator.Muted)
        {
            Classifier = EnumCommandClassifier.CommandClassifierStandByState;

            _standByEnabledState = standByEnabledState;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            const byte standByIdIndex = 4;
            const int standByIdShifting = 0;

            // Enabled maps to state code 2 and disabled to 3; the code lands in the low bits of
            // byte 4 with no shift.
            var standByState = (byte)(_standByEnabledState ? 2 : 3);

            var soundIndicator = _soundIndicator;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithSoundIdenticator(soundIndicator)
                .WithCommandParameterValue(standByState, standByIdIndex, standByIdShifting)
                .Build();
        }
    }
}
