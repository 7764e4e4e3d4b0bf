using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the hi shell type of the hearing aid.
    /// </summary>
    public class GetHiShellTypeHiCommand : HiCommandBase
    {
        public GetHiShellTypeHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetHiShellTypeHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
