using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetSnapshotHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetSnapshotHiCommandBuilder : HiCommandBuilderBase<GetSnapshotHiCommandBuilder>
    {
        public GetSnapshotHiCommand Build() =>
            HasHearingAids
                ? new GetSnapshotHiCommand(Left, Right)
                : new GetSnapshotHiCommand(EarSide);
    }
}
