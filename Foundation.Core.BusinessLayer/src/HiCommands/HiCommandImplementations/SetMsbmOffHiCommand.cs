/*
 * Turning the beam off needs no value, so this command only forwards the target, as aids or as an
 * ear side, to HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Switches the manual steerable beam off.
    /// </summary>
    public class SetMsbmOffHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null for a call with one aid.
        /// </summary>
        public SetMsbmOffHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public SetMsbmOffHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
