using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetBabyBoomerEnabledHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetBabyBoomerEnabledHiCommandBuilder : HiCommandBuilderBase<GetBabyBoomerEnabledHiCommandBuilder>
    {
        public GetBabyBoomerEnabledHiCommand Build() =>
            HasHearingAids
                ? new GetBabyBoomerEnabledHiCommand(Left, Right)
                : new GetBabyBoomerEnabledHiCommand(EarSide);
    }
}
