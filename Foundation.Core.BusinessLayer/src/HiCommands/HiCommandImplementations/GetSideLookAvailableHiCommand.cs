/*
 * Availability query carrying nothing but its target; the two constructors mirror those of
 * HiCommandBase and add no state.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the side look available of the hearing aid.
    /// </summary>
    public class GetSideLookAvailableHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null.
        /// </summary>
        public GetSideLookAvailableHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// Ear-side form of the same query.
        /// </summary>
        public GetSideLookAvailableHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
