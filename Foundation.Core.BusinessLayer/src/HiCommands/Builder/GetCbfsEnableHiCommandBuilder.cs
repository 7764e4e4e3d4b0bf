using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetCbfsEnableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetCbfsEnableHiCommandBuilder : HiCommandBuilderBase<GetCbfsEnableHiCommandBuilder>
    {
        public GetCbfsEnableHiCommand Build() =>
            HasHearingAids
                ? new GetCbfsEnableHiCommand(Left, Right)
                : new GetCbfsEnableHiCommand(EarSide);
    }
}
