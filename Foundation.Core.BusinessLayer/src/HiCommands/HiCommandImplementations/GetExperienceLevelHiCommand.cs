/*
 * Request object for reading the experience level, aimed at hearing aid objects or one ear side,
 * carrying no data.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the experience level of the hearing aid.
    /// </summary>
    public class GetExperienceLevelHiCommand : HiCommandBase
    {
        /// <summary>
        /// right is optional and becomes null when omitted.
        /// </summary>
        public GetExperienceLevelHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetExperienceLevelHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
