using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinVcSynchronizationStateHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinVcSynchronizationStateHiCommandBuilder : HiCommandBuilderBase<GetTinVcSynchronizationStateHiCommandBuilder>
    {
        public GetTinVcSynchronizationStateHiCommand Build() =>
            HasHearingAids
                ? new GetTinVcSynchronizationStateHiCommand(Left, Right)
                : new GetTinVcSynchronizationStateHiCommand(EarSide);
    }
}
