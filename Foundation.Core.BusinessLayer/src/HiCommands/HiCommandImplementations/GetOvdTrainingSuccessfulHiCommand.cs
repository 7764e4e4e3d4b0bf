/*
 * Reads back a single device value; the command stores nothing itself, and both constructors
 * merely delegate targeting to HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the ovd training successful of the hearing aid.
    /// </summary>
    public class GetOvdTrainingSuccessfulHiCommand : HiCommandBase
    {
        /// <summary>
        /// When right is omitted, null is what reaches the base constructor.
        /// </summary>
        public GetOvdTrainingSuccessfulHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetOvdTrainingSuccessfulHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
