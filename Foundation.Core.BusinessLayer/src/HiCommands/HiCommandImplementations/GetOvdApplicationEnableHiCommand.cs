/*
 * Holds no settings to send; apart from the target chosen through one of the two base
 * constructors, the command consists only of its type.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the ovd application enable of the hearing aid.
    /// </summary>
    public class GetOvdApplicationEnableHiCommand : HiCommandBase
    {
        public GetOvdApplicationEnableHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// Selects the ear side rather than concrete devices.
        /// </summary>
        public GetOvdApplicationEnableHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
