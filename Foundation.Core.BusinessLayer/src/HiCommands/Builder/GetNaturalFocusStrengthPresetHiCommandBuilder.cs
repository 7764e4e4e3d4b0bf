using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetNaturalFocusStrengthPresetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetNaturalFocusStrengthPresetHiCommandBuilder : HiCommandBuilderBase<GetNaturalFocusStrengthPresetHiCommandBuilder>
    {
        public GetNaturalFocusStrengthPresetHiCommand Build() =>
            HasHearingAids
                ? new GetNaturalFocusStrengthPresetHiCommand(Left, Right)
                : new GetNaturalFocusStrengthPresetHiCommand(EarSide);
    }
}
