using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetNumberOfHearingProgramsHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetNumberOfHearingProgramsHiCommandBuilder : HiCommandBuilderBase<GetNumberOfHearingProgramsHiCommandBuilder>
    {
        public GetNumberOfHearingProgramsHiCommand Build() =>
            HasHearingAids
                ? new GetNumberOfHearingProgramsHiCommand(Left, Right)
                : new GetNumberOfHearingProgramsHiCommand(EarSide);
    }
}
