using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetIsSuperPowerHiHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetIsSuperPowerHiHiCommandBuilder : HiCommandBuilderBase<GetIsSuperPowerHiHiCommandBuilder>
    {
        public GetIsSuperPowerHiHiCommand Build() =>
            HasHearingAids
                ? new GetIsSuperPowerHiHiCommand(Left, Right)
                : new GetIsSuperPowerHiHiCommand(EarSide);
    }
}
