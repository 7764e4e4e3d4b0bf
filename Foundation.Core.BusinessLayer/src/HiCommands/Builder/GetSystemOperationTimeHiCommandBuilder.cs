using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetSystemOperationTimeHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetSystemOperationTimeHiCommandBuilder : HiCommandBuilderBase<GetSystemOperationTimeHiCommandBuilder>
    {
        public GetSystemOperationTimeHiCommand Build() =>
            HasHearingAids
                ? new GetSystemOperationTimeHiCommand(Left, Right)
                : new GetSystemOperationTimeHiCommand(EarSide);
    }
}
