using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetNaturalFocusAvailableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetNaturalFocusAvailableHiCommandBuilder : HiCommandBuilderBase<GetNaturalFocusAvailableHiCommandBuilder>
    {
        public GetNaturalFocusAvailableHiCommand Build() =>
            HasHearingAids
                ? new GetNaturalFocusAvailableHiCommand(Left, Right)
                : new GetNaturalFocusAvailableHiCommand(EarSide);
    }
}
