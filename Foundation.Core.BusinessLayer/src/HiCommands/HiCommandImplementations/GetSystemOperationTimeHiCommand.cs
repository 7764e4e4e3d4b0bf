/*
 * Operation-time read without payload; the device pair or ear side given to a constructor is
 * handed to HiCommandBase and the class keeps no fields.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the system operation time of the hearing aid.
    /// </summary>
    public class GetSystemOperationTimeHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null.
        /// </summary>
        public GetSystemOperationTimeHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetSystemOperationTimeHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
