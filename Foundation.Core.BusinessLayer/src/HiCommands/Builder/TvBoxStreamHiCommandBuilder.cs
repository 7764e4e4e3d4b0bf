using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="TvBoxStreamHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class TvBoxStreamHiCommandBuilder : HiCommandBuilderBase<TvBoxStreamHiCommandBuilder>
    {
        private bool _tvBoxEnabledState;

        public TvBoxStreamHiCommandBuilder WithTvBoxStreamValue(bool value)
        {
            _tvBoxEnabledState = value;
            return this;
        }

        public TvBoxStreamHiCommand Build() =>
            HasHearingAids
                ? new TvBoxStreamHiCommand(Left, Right, _tvBoxEnabledState)
                : new TvBoxStreamHiCommand(EarSide, _tvBoxEnabledState);
    }
}
