using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="CrossVolumeHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class CrossVolumeHiCommandBuilder : HiCommandBuilderBase<CrossVolumeHiCommandBuilder>
    {
        private byte _volume;

        public CrossVolumeHiCommandBuilder WithCrossSliderVolumeValue(sbyte value)
        {
            _volume = unchecked((byte)value);
            return this;
        }

        public CrossVolumeHiCommand Build() =>
            HasHearingAids
                ? new CrossVolumeHiCommand(Left, Right, _volume)
                : new CrossVolumeHiCommand(EarSide, _volume);
    }
}
