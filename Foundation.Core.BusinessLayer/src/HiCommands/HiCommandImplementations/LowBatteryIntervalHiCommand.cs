/*
 * Setter carrying a single byte interval, stored after the base constructor sets the target; the
 * property is read-only once built.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the low battery beep interval.
    /// </summary>
    public class LowBatteryIntervalHiCommand : HiCommandBase
    {
        public LowBatteryIntervalHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte interval)
            : base(left, right)
        {
            Interval = interval;
        }

        public LowBatteryIntervalHiCommand(EnumEarSide earSide, byte interval)
            : base(earSide)
        {
            Interval = interval;
        }

        /// <summary>
        /// A byte limits the interval to 0 through 255; the constructors apply no further range
        /// check.
        /// </summary>
        public byte Interval { get; }
    }
}
