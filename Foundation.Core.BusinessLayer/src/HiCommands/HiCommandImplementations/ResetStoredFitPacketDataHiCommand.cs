/*
 * Argument-free reset: the class only forwards its target to HiCommandBase, and its type alone
 * identifies which stored data is meant.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Deletes the stored fit packets.
    /// </summary>
    public class ResetStoredFitPacketDataHiCommand : HiCommandBase
    {
        /// <summary>
        /// Omitting right passes null.
        /// </summary>
        public ResetStoredFitPacketDataHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public ResetStoredFitPacketDataHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
