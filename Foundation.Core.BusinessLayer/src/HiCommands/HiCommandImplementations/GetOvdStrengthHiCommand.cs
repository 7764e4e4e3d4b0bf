/*
 * Stateless read command whose constructors differ only in how the target is named: device
 * instances or an ear side, both forwarded to HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the ovd strength of the hearing aid.
    /// </summary>
    public class GetOvdStrengthHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right is optional and defaults to null.
        /// </summary>
        public GetOvdStrengthHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetOvdStrengthHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
