/*
 * Builds the payload that selects a program by its byte id, using the active-program classifier
 * and command id 3. It also includes a sound indicator that defaults to VIA_HI.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class ProgramAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _programId;
        private SoundIndicator _soundIndicator;

        public ProgramAdvancedControlCommand(byte programId, SoundIndicator soundIndicator = SoundIndicator.VIA_HI)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_ACTIVE_PROGRAM_DATA;
            CommandId = 3;
            _programId = programId;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            var settingValue = _programId;
            var soundIndicator = _soundIndicator;

            // The sound indicator is applied to the builder before the program byte is added. A
            // caller that omits the indicator gets VIA_HI.
            return
                GenerateCommandValueBuilderWithDefaultHeader()
                    .WithSoundIdenticator(soundIndicator)
                    .WithCommandParameterValue(settingValue, 4, 0)
                    .Build();
        }
    }
}
