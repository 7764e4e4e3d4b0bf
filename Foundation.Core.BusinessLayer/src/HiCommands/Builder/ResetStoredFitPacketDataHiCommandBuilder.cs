using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="ResetStoredFitPacketDataHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class ResetStoredFitPacketDataHiCommandBuilder : HiCommandBuilderBase<ResetStoredFitPacketDataHiCommandBuilder>
    {
        public ResetStoredFitPacketDataHiCommand Build() =>
            HasHearingAids
                ? new ResetStoredFitPacketDataHiCommand(Left, Right)
                : new ResetStoredFitPacketDataHiCommand(EarSide);
    }
}
