/*
 * Read request for the power on delay with no payload, addressed through HiCommandBase to hearing
 * aids or to an ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the power on delay of the hearing aid.
    /// </summary>
    public class GetPowerOnDelayHiCommand : HiCommandBase
    {
        /// <summary>
        /// Passing only left makes EarSide that aid's own side.
        /// </summary>
        public GetPowerOnDelayHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetPowerOnDelayHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
