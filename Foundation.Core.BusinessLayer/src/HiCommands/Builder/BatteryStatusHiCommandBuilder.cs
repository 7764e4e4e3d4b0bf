using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="BatteryStatusHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class BatteryStatusHiCommandBuilder : HiCommandBuilderBase<BatteryStatusHiCommandBuilder>
    {
        public BatteryStatusHiCommand Build() =>
            HasHearingAids
                ? new BatteryStatusHiCommand(Left, Right)
                : new BatteryStatusHiCommand(EarSide);
    }
}
