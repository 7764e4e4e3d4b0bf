/*
 * Request object for reading the low battery interval, aimed at hearing aid objects or one ear
 * side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the low battery interval of the hearing aid.
    /// </summary>
    public class GetLowBatteryIntervalHiCommand : HiCommandBase
    {
        /// <summary>
        /// When right is omitted, null goes to the base.
        /// </summary>
        public GetLowBatteryIntervalHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetLowBatteryIntervalHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
