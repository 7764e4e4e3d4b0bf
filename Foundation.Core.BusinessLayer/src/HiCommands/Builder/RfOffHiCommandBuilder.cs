using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="RfOffHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class RfOffHiCommandBuilder : HiCommandBuilderBase<RfOffHiCommandBuilder>
    {
        public RfOffHiCommand Build() =>
            HasHearingAids
                ? new RfOffHiCommand(Left, Right)
                : new RfOffHiCommand(EarSide);
    }
}
