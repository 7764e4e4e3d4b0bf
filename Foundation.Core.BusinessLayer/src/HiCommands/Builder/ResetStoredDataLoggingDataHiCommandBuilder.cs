using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="ResetStoredDataLoggingDataHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class ResetStoredDataLoggingDataHiCommandBuilder : HiCommandBuilderBase<ResetStoredDataLoggingDataHiCommandBuilder>
    {
        public ResetStoredDataLoggingDataHiCommand Build() =>
            HasHearingAids
                ? new ResetStoredDataLoggingDataHiCommand(Left, Right)
                : new ResetStoredDataLoggingDataHiCommand(EarSide);
    }
}
