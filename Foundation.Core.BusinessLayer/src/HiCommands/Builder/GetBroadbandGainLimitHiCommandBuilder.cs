using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetBroadbandGainLimitHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetBroadbandGainLimitHiCommandBuilder : HiCommandBuilderBase<GetBroadbandGainLimitHiCommandBuilder>
    {
        public GetBroadbandGainLimitHiCommand Build() =>
            HasHearingAids
                ? new GetBroadbandGainLimitHiCommand(Left, Right)
                : new GetBroadbandGainLimitHiCommand(EarSide);
    }
}
