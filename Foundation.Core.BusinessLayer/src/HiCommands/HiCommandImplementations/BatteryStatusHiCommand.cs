/*
 * Battery status request with no payload, aimed either at specific hearing aids or at an ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Asks the hearing aid to beep its battery status.
    /// </summary>
    public class BatteryStatusHiCommand : HiCommandBase
    {
        /// <summary>
        /// Omitting right targets only the side of left, while passing both aids gives Both.
        /// </summary>
        public BatteryStatusHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// Targets a side without naming any aids.
        /// </summary>
        public BatteryStatusHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
