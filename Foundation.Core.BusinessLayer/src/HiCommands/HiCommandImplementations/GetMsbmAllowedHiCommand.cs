/*
 * Payload-free read: both constructors only forward their target to HiCommandBase, so the class
 * type alone marks which value is requested.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the msbm allowed of the hearing aid.
    /// </summary>
    public class GetMsbmAllowedHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null, so callers may pass only left.
        /// </summary>
        public GetMsbmAllowedHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetMsbmAllowedHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
