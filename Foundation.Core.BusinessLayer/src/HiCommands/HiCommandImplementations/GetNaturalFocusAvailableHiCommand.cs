/*
 * Target-only read command: the instance-based constructor and the ear-side constructor each pass
 * their argument through to HiCommandBase and add no state.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the natural focus available of the hearing aid.
    /// </summary>
    public class GetNaturalFocusAvailableHiCommand : HiCommandBase
    {
        /// <summary>
        /// Omitting right passes null on to the base.
        /// </summary>
        public GetNaturalFocusAvailableHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetNaturalFocusAvailableHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
