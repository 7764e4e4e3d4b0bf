using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="LowBatteryIntervalHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class LowBatteryIntervalHiCommandBuilder : HiCommandBuilderBase<LowBatteryIntervalHiCommandBuilder>
    {
        private byte _interval;

        public LowBatteryIntervalHiCommandBuilder WithLowBatteryIntervalValue(byte value)
        {
            _interval = value;
            return this;
        }

        public LowBatteryIntervalHiCommand Build() =>
            HasHearingAids
                ? new LowBatteryIntervalHiCommand(Left, Right, _interval)
                : new LowBatteryIntervalHiCommand(EarSide, _interval);
    }
}
