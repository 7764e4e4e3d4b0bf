/*
 * Reset command without arguments: apart from targeting through HiCommandBase it stores nothing,
 * so what gets deleted is implied by the type alone.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Deletes the stored data logging.
    /// </summary>
    public class ResetStoredDataLoggingDataHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null.
        /// </summary>
        public ResetStoredDataLoggingDataHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public ResetStoredDataLoggingDataHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
