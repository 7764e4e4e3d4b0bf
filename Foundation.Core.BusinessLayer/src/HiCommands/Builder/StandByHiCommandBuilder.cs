using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="StandByHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class StandByHiCommandBuilder : HiCommandBuilderBase<StandByHiCommandBuilder>
    {
        private bool _standByEnabledStatus;
        private SoundIndicator _soundIndicator = SoundIndicator.NoSound;

        public StandByHiCommandBuilder WithStandByValue(bool value)
        {
            _standByEnabledStatus = value;
            return this;
        }

        public StandByHiCommandBuilder WithSoundIndicator()
        {
            _soundIndicator = SoundIndicator.On;
            return this;
        }

        public StandByHiCommandBuilder WithoutSoundIndicator()
        {
            _soundIndicator = SoundIndicator.NoSound;
            return this;
        }

        public StandByHiCommand Build() =>
            HasHearingAids
                ? new StandByHiCommand(Left, Right, _standByEnabledStatus, _soundIndicator)
                : new StandByHiCommand(EarSide, _standByEnabledStatus, _soundIndicator);
    }
}
