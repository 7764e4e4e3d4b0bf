using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetCbfsCr1OffsetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetCbfsCr1OffsetHiCommandBuilder : HiCommandBuilderBase<SetCbfsCr1OffsetHiCommandBuilder>
    {
        private ClassBasedFrequencyOffsetDto _frequencyDto;

        public SetCbfsCr1OffsetHiCommandBuilder WithClassBasedFrequencyOffsetDto(ClassBasedFrequencyOffsetDto value)
        {
            _frequencyDto = value;
            return this;
        }

        public SetCbfsCr1OffsetHiCommand Build() =>
            HasHearingAids
                ? new SetCbfsCr1OffsetHiCommand(Left, Right, _frequencyDto)
                : new SetCbfsCr1OffsetHiCommand(EarSide, _frequencyDto);
    }
}
