using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetSideLookAvailableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetSideLookAvailableHiCommandBuilder : HiCommandBuilderBase<GetSideLookAvailableHiCommandBuilder>
    {
        public GetSideLookAvailableHiCommand Build() =>
            HasHearingAids
                ? new GetSideLookAvailableHiCommand(Left, Right)
                : new GetSideLookAvailableHiCommand(EarSide);
    }
}
