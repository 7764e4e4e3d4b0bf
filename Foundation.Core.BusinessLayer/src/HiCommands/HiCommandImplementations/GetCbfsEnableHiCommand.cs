/*
 * Holds nothing but EarSide; with two aids the target is Both, with one it is that aid's Side, and
 * the EnumEarSide overload sets it directly.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads whether class based frequency shaping is enabled.
    /// </summary>
    public class GetCbfsEnableHiCommand : HiCommandBase
    {
        public GetCbfsEnableHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetCbfsEnableHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
