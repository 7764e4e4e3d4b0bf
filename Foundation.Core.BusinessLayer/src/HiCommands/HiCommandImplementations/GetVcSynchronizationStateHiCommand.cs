/*
 * Synchronization-state read with no payload: whichever constructor is used, only the target
 * reaches HiCommandBase and the class stores nothing.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the vc synchronization state of the hearing aid.
    /// </summary>
    public class GetVcSynchronizationStateHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null.
        /// </summary>
        public GetVcSynchronizationStateHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// Ear-side variant, with no device objects.
        /// </summary>
        public GetVcSynchronizationStateHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
