using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetMicModeHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetMicModeHiCommandBuilder : HiCommandBuilderBase<GetMicModeHiCommandBuilder>
    {
        public GetMicModeHiCommand Build() =>
            HasHearingAids
                ? new GetMicModeHiCommand(Left, Right)
                : new GetMicModeHiCommand(EarSide);
    }
}
