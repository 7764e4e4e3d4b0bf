/*
 * Carries no value of its own; the command type is the whole request, and both constructors only
 * hand the target, as aid objects or as an ear side, to HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Switches the radio off.
    /// </summary>
    public class RfOffHiCommand : HiCommandBase
    {
        /// <summary>
        /// The right aid is optional and defaults to null, so a call for one aid can pass only the
        /// left.
        /// </summary>
        public RfOffHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public RfOffHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
