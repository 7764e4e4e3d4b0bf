using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetAcpEarMoldHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetAcpEarMoldHiCommandBuilder : HiCommandBuilderBase<GetAcpEarMoldHiCommandBuilder>
    {
        public GetAcpEarMoldHiCommand Build() =>
            HasHearingAids
                ? new GetAcpEarMoldHiCommand(Left, Right)
                : new GetAcpEarMoldHiCommand(EarSide);
    }
}
