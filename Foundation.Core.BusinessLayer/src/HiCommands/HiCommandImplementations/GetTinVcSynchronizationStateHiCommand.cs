/*
 * Read request for the tin vc synchronization state with no payload; HiCommandBase keeps its
 * target.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the tin vc synchronization state of the hearing aid.
    /// </summary>
    public class GetTinVcSynchronizationStateHiCommand : HiCommandBase
    {
        /// <summary>
        /// A single aid yields that aid's side, and two aids yield Both.
        /// </summary>
        public GetTinVcSynchronizationStateHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// Leaves Left and Right null.
        /// </summary>
        public GetTinVcSynchronizationStateHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
