using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetFitPacketHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetFitPacketHiCommandBuilder : HiCommandBuilderBase<GetFitPacketHiCommandBuilder>
    {
        private FitPacketDto _fitPacketDto = new FitPacketDto();

        public GetFitPacketHiCommandBuilder WithFitPacketDto(FitPacketDto value)
        {
            _fitPacketDto = value;
            return this;
        }

        public GetFitPacketHiCommand Build() =>
            HasHearingAids
                ? new GetFitPacketHiCommand(Left, Right, _fitPacketDto)
                : new GetFitPacketHiCommand(EarSide, _fitPacketDto);
    }
}
