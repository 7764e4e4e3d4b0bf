using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetCbfsCr2OffsetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetCbfsCr2OffsetHiCommandBuilder : HiCommandBuilderBase<SetCbfsCr2OffsetHiCommandBuilder>
    {
        private ClassBasedFrequencyOffsetDto _frequencyDto;

        public SetCbfsCr2OffsetHiCommandBuilder WithClassBasedFrequencyOffsetDto(ClassBasedFrequencyOffsetDto value)
        {
            _frequencyDto = value;
            return this;
        }

        public SetCbfsCr2OffsetHiCommand Build() =>
            HasHearingAids
                ? new SetCbfsCr2OffsetHiCommand(Left, Right, _frequencyDto)
                : new SetCbfsCr2OffsetHiCommand(EarSide, _frequencyDto);
    }
}
