using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetCbfsCr2OffsetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetCbfsCr2OffsetHiCommandBuilder : HiCommandBuilderBase<GetCbfsCr2OffsetHiCommandBuilder>
    {
        private ClassBasedFrequencyOffsetDto _frequencyDto = new ClassBasedFrequencyOffsetDto();

        public GetCbfsCr2OffsetHiCommandBuilder WithClassBasedFrequencyOffsetDto(ClassBasedFrequencyOffsetDto value)
        {
            _frequencyDto = value;
            return this;
        }

        public GetCbfsCr2OffsetHiCommand Build() =>
            HasHearingAids
                ? new GetCbfsCr2OffsetHiCommand(Left, Right, _frequencyDto)
                : new GetCbfsCr2OffsetHiCommand(EarSide, _frequencyDto);
    }
}
