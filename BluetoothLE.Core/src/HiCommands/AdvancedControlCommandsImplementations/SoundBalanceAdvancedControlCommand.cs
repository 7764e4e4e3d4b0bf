/*
 * Builds a sound balance command with command id 3. GetCommandValues takes the base's default
 * header builder and ORs the sound indicator into bit 7 of byte 2. It then places the balance
 * byte, unshifted, in byte 4.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Byte 4 holds the balance value as given; the sound indicator sets bit 7 of byte 2.
    /// </summary>
    class SoundBalanceAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _soundBalanceValue;
        /// <summary>
        /// Defaults to Muted through the constructor's optional argument; the builder keeps only
        /// its lowest bit, at bit 7 of byte 2.
        /// </summary>
        private readonly SoundIndicator _soundIndicator;

        public SoundBalanceAdvancedControlCommand(byte soundBalanceValue, SoundIndicator soundIndicator = SoundIndicator.Muted)
        {
            Classifier = EnumCommandClassifier.CommandClassifierSoundBalance;
            CommandId = 3;

            _soundBalanceValue = soundBalanceValue;
            _soundIndicator = soundIndicator;
        }

        public override byte[] GetCommandValues()
        {
            const byte soundBalanceValueIndex = 4;
            const int soundBalanceValueShifting = 0;

            var soundIndicator = _soundIndicator;
            var soundBalanceValue = _soundBalanceValue;

            // The indicator and the balance write to separate bytes, so the order of these two
            // calls has no effect on the array.
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithSoundIdenticator(soundIndicator)
                .WithCommandParameterValue(soundBalanceValue, soundBalanceValueIndex, soundBalanceValueShifting)
                .Build();
        }
    }
}
