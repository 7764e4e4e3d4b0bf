/*
 * Carries no fields of its own; it is told apart from its sibling read commands purely by type,
 * with targeting handled entirely by HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the msbm direction of the hearing aid.
    /// </summary>
    public class GetMsbmDirectionHiCommand : HiCommandBase
    {
        public GetMsbmDirectionHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// Ear-side targeting; no device instance is given.
        /// </summary>
        public GetMsbmDirectionHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
