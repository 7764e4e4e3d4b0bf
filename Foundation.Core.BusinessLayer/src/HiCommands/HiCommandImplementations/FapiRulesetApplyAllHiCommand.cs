/*
 * A payload-free command whose only data is its target; with right defaulting to null, new
 * FapiRulesetApplyAllHiCommand(aid) targets the ear that aid's Side names.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Applies the FAPI ruleset.
    /// </summary>
    public class FapiRulesetApplyAllHiCommand : HiCommandBase
    {
        public FapiRulesetApplyAllHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public FapiRulesetApplyAllHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
