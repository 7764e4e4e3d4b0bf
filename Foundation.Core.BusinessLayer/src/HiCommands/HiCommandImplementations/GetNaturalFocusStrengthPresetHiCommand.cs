/*
 * Read request for the natural focus strength preset; it carries no payload, only its target
 * hearing aids or ear side, which HiCommandBase keeps.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the natural focus strength preset of the hearing aid.
    /// </summary>
    public class GetNaturalFocusStrengthPresetHiCommand : HiCommandBase
    {
        /// <summary>
        /// Two non-null aids set EarSide to Both.
        /// </summary>
        public GetNaturalFocusStrengthPresetHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetNaturalFocusStrengthPresetHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
