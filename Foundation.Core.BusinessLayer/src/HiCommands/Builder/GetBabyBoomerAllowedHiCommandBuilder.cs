using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetBabyBoomerAllowedHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetBabyBoomerAllowedHiCommandBuilder : HiCommandBuilderBase<GetBabyBoomerAllowedHiCommandBuilder>
    {
        public GetBabyBoomerAllowedHiCommand Build() =>
            HasHearingAids
                ? new GetBabyBoomerAllowedHiCommand(Left, Right)
                : new GetBabyBoomerAllowedHiCommand(EarSide);
    }
}
