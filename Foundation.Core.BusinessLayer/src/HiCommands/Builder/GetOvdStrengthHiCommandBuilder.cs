using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetOvdStrengthHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetOvdStrengthHiCommandBuilder : HiCommandBuilderBase<GetOvdStrengthHiCommandBuilder>
    {
        public GetOvdStrengthHiCommand Build() =>
            HasHearingAids
                ? new GetOvdStrengthHiCommand(Left, Right)
                : new GetOvdStrengthHiCommand(EarSide);
    }
}
