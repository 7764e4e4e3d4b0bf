using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetOvdTrainingSuccessfulHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetOvdTrainingSuccessfulHiCommandBuilder : HiCommandBuilderBase<GetOvdTrainingSuccessfulHiCommandBuilder>
    {
        public GetOvdTrainingSuccessfulHiCommand Build() =>
            HasHearingAids
                ? new GetOvdTrainingSuccessfulHiCommand(Left, Right)
                : new GetOvdTrainingSuccessfulHiCommand(EarSide);
    }
}
