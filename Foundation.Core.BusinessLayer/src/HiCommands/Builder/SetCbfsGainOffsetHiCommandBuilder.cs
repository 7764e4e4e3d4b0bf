using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetCbfsGainOffsetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetCbfsGainOffsetHiCommandBuilder : HiCommandBuilderBase<SetCbfsGainOffsetHiCommandBuilder>
    {
        private ClassBasedFrequencyOffsetDto _frequencyDto;

        public SetCbfsGainOffsetHiCommandBuilder WithClassBasedFrequencyOffsetDto(ClassBasedFrequencyOffsetDto value)
        {
            _frequencyDto = value;
            return this;
        }

        public SetCbfsGainOffsetHiCommand Build() =>
            HasHearingAids
                ? new SetCbfsGainOffsetHiCommand(Left, Right, _frequencyDto)
                : new SetCbfsGainOffsetHiCommand(EarSide, _frequencyDto);
    }
}
