/*
 * Holds only its target ear side; passing two aids yields Both, passing one yields that aid's own
 * Side, and an explicit EnumEarSide is stored unchanged.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads whether the baby boomer mode is allowed.
    /// </summary>
    public class GetBabyBoomerAllowedHiCommand : HiCommandBase
    {
        public GetBabyBoomerAllowedHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetBabyBoomerAllowedHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
