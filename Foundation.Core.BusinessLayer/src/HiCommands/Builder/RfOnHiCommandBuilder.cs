using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="RfOnHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class RfOnHiCommandBuilder : HiCommandBuilderBase<RfOnHiCommandBuilder>
    {
        public RfOnHiCommand Build() =>
            HasHearingAids
                ? new RfOnHiCommand(Left, Right)
                : new RfOnHiCommand(EarSide);
    }
}
