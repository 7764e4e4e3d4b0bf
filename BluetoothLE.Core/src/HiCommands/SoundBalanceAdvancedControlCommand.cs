/*
 * Builds the payload that sets the sound balance, using the balance classifier and command id 3.
 * It includes a sound indicator that defaults to VIA_HI.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class SoundBalanceAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _soundBalanceValue;
        private SoundIndicator _soundIndicator;

        public SoundBalanceAdvancedControlCommand(byte soundBalanceValue,
            SoundIndicator soundIndicator = SoundIndicator.VIA_HI)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_BALANCE_DATA;
            CommandId = 3;
            _soundBalanceValue = soundBalanceValue;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            var settingValue = _soundBalanceValue;
            var soundIndicator = _soundIndicator;

            // The indicator is applied before the balance byte, as in the program command. The
            // balance byte is sent unchanged with the arguments (4, 0), so any value from 0 to 255
            // is accepted.
            return
                GenerateCommandValueBuilderWithDefaultHeader()
                    .WithSoundIdenticator(soundIndicator)
                    .WithCommandParameterValue(settingValue, 4, 0)
                    .Build();
        }
    }
}
