using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetCbfsGainOffsetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetCbfsGainOffsetHiCommandBuilder : HiCommandBuilderBase<GetCbfsGainOffsetHiCommandBuilder>
    {
        private ClassBasedFrequencyOffsetDto _frequencyDto = new ClassBasedFrequencyOffsetDto();

        public GetCbfsGainOffsetHiCommandBuilder WithClassBasedFrequencyOffsetDto(ClassBasedFrequencyOffsetDto value)
        {
            _frequencyDto = value;
            return this;
        }

        public GetCbfsGainOffsetHiCommand Build() =>
            HasHearingAids
                ? new GetCbfsGainOffsetHiCommand(Left, Right, _frequencyDto)
                : new GetCbfsGainOffsetHiCommand(EarSide, _frequencyDto);
    }
}
