using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetCbfsCr1OffsetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetCbfsCr1OffsetHiCommandBuilder : HiCommandBuilderBase<GetCbfsCr1OffsetHiCommandBuilder>
    {
        private ClassBasedFrequencyOffsetDto _frequencyDto = new ClassBasedFrequencyOffsetDto();

        public GetCbfsCr1OffsetHiCommandBuilder WithClassBasedFrequencyOffsetDto(ClassBasedFrequencyOffsetDto value)
        {
            _frequencyDto = value;
            return this;
        }

        public GetCbfsCr1OffsetHiCommand Build() =>
            HasHearingAids
                ? new GetCbfsCr1OffsetHiCommand(Left, Right, _frequencyDto)
                : new GetCbfsCr1OffsetHiCommand(EarSide, _frequencyDto);
    }
}
