using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetAcpEarHookHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetAcpEarHookHiCommandBuilder : HiCommandBuilderBase<GetAcpEarHookHiCommandBuilder>
    {
        public GetAcpEarHookHiCommand Build() =>
            HasHearingAids
                ? new GetAcpEarHookHiCommand(Left, Right)
                : new GetAcpEarHookHiCommand(EarSide);
    }
}
