using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetHiShellTypeHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetHiShellTypeHiCommandBuilder : HiCommandBuilderBase<GetHiShellTypeHiCommandBuilder>
    {
        public GetHiShellTypeHiCommand Build() =>
            HasHearingAids
                ? new GetHiShellTypeHiCommand(Left, Right)
                : new GetHiShellTypeHiCommand(EarSide);
    }
}
