/*
 * Request object for reading the FAPI ruleset version, aimed at hearing aid objects or one ear
 * side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the FAPI ruleset version.
    /// </summary>
    public class GetFapiRulesetHiCommand : HiCommandBase
    {
        public GetFapiRulesetHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// The ear side form takes no aid objects.
        /// </summary>
        public GetFapiRulesetHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
