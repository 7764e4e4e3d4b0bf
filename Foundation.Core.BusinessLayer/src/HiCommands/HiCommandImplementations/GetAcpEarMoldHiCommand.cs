using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the acp ear mold of the hearing aid.
    /// </summary>
    public class GetAcpEarMoldHiCommand : HiCommandBase
    {
        public GetAcpEarMoldHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetAcpEarMoldHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
