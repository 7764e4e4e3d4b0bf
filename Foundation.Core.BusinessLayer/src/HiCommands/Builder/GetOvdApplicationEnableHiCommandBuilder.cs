using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetOvdApplicationEnableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetOvdApplicationEnableHiCommandBuilder : HiCommandBuilderBase<GetOvdApplicationEnableHiCommandBuilder>
    {
        public GetOvdApplicationEnableHiCommand Build() =>
            HasHearingAids
                ? new GetOvdApplicationEnableHiCommand(Left, Right)
                : new GetOvdApplicationEnableHiCommand(EarSide);
    }
}
