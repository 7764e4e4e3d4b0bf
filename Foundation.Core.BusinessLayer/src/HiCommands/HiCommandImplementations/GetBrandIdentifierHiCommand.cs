/*
 * Only a target ear side is stored; calling the first constructor with one aid, right left at its
 * null default, makes that aid's Side the command's EarSide.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the brand identifier of the hearing aid.
    /// </summary>
    public class GetBrandIdentifierHiCommand : HiCommandBase
    {
        public GetBrandIdentifierHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetBrandIdentifierHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
