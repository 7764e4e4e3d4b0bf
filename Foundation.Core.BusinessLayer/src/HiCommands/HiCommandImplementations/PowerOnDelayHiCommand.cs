/*
 * Setter carrying a PowerOnDelay value; both constructors pass the target to HiCommandBase and
 * then store that value, which stays fixed afterwards.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the power-on delay.
    /// </summary>
    public class PowerOnDelayHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right must be supplied explicitly; no default exists in this overload.
        /// </summary>
        public PowerOnDelayHiCommand(IBasicHearingAid left, IBasicHearingAid right, PowerOnDelay delayValue)
            : base(left, right)
        {
            DelayValue = delayValue;
        }

        public PowerOnDelayHiCommand(EnumEarSide earSide, PowerOnDelay delayValue)
            : base(earSide)
        {
            DelayValue = delayValue;
        }

        /// <summary>
        /// Whatever PowerOnDelay the caller supplies is kept without checks.
        /// </summary>
        public PowerOnDelay DelayValue { get; }
    }
}
