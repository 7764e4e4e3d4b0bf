using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetExperienceLevelHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetExperienceLevelHiCommandBuilder : HiCommandBuilderBase<GetExperienceLevelHiCommandBuilder>
    {
        public GetExperienceLevelHiCommand Build() =>
            HasHearingAids
                ? new GetExperienceLevelHiCommand(Left, Right)
                : new GetExperienceLevelHiCommand(EarSide);
    }
}
