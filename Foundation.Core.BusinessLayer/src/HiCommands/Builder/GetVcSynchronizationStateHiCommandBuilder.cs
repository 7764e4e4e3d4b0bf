using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetVcSynchronizationStateHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetVcSynchronizationStateHiCommandBuilder : HiCommandBuilderBase<GetVcSynchronizationStateHiCommandBuilder>
    {
        public GetVcSynchronizationStateHiCommand Build() =>
            HasHearingAids
                ? new GetVcSynchronizationStateHiCommand(Left, Right)
                : new GetVcSynchronizationStateHiCommand(EarSide);
    }
}
