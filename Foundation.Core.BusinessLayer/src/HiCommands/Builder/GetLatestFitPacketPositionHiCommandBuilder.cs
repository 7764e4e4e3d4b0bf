using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetLatestFitPacketPositionHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetLatestFitPacketPositionHiCommandBuilder : HiCommandBuilderBase<GetLatestFitPacketPositionHiCommandBuilder>
    {
        public GetLatestFitPacketPositionHiCommand Build() =>
            HasHearingAids
                ? new GetLatestFitPacketPositionHiCommand(Left, Right)
                : new GetLatestFitPacketPositionHiCommand(EarSide);
    }
}
