using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the acp ear hook of the hearing aid.
    /// </summary>
    public class GetAcpEarHookHiCommand : HiCommandBase
    {
        public GetAcpEarHookHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetAcpEarHookHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
