using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetWlsBinauralSyncEnableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetWlsBinauralSyncEnableHiCommandBuilder : HiCommandBuilderBase<GetWlsBinauralSyncEnableHiCommandBuilder>
    {
        public GetWlsBinauralSyncEnableHiCommand Build() =>
            HasHearingAids
                ? new GetWlsBinauralSyncEnableHiCommand(Left, Right)
                : new GetWlsBinauralSyncEnableHiCommand(EarSide);
    }
}
