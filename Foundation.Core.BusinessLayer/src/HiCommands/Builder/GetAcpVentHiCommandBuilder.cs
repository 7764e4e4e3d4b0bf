using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetAcpVentHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetAcpVentHiCommandBuilder : HiCommandBuilderBase<GetAcpVentHiCommandBuilder>
    {
        public GetAcpVentHiCommand Build() =>
            HasHearingAids
                ? new GetAcpVentHiCommand(Left, Right)
                : new GetAcpVentHiCommand(EarSide);
    }
}
