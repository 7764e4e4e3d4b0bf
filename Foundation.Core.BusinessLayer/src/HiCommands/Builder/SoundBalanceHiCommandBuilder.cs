/*
 * Collects a sound balance slider value, a sound control shape and a sound indicator choice
 * through chained setters that each return the same builder. Build then passes all three to the
 * command, so setters can be called in any order and the last call for each field wins.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SoundBalanceHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SoundBalanceHiCommandBuilder : HiCommandBuilderBase<SoundBalanceHiCommandBuilder>
    {
        private byte _soundBalanceVolume;
        private byte _soundControlShape;
        /// <summary>
        /// Defaults to NoSound, so the indicator stays off unless WithSoundIndicator is called.
        /// </summary>
        private SoundIndicator _soundIndicator = SoundIndicator.NoSound;

        public SoundBalanceHiCommandBuilder WithSoundBalanceSliderValue(sbyte value)
        {
            // The unchecked cast keeps the signed value's two's-complement bits: -3 is stored as
            // 253, while 5 stays 5.
            _soundBalanceVolume = unchecked((byte)value);
            return this;
        }

        public SoundBalanceHiCommandBuilder WithSoundControlShapeValue(byte value)
        {
            _soundControlShape = value;
            return this;
        }

        public SoundBalanceHiCommandBuilder WithSoundIndicator()
        {
            _soundIndicator = SoundIndicator.On;
            return this;
        }

        public SoundBalanceHiCommandBuilder WithoutSoundIndicator()
        {
            _soundIndicator = SoundIndicator.NoSound;
            return this;
        }

        /// <summary>
        /// Slider and shape values that were never set are passed as 0.
        /// </summary>
        public SoundBalanceHiCommand Build() =>
            HasHearingAids
                ? new SoundBalanceHiCommand(Left, Right, _soundBalanceVolume, _soundControlShape, _soundIndicator)
                : new SoundBalanceHiCommand(EarSide, _soundBalanceVolume, _soundControlShape, _soundIndicator);
    }
}
