/*
 * Carries no payload, so the command type alone says what to do; the constructors route the target
 * aids or the ear side to HiCommandBase and store nothing else.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Switches the radio on.
    /// </summary>
    public class RfOnHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null, so a single-aid call can leave it out.
        /// </summary>
        public RfOnHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public RfOnHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
