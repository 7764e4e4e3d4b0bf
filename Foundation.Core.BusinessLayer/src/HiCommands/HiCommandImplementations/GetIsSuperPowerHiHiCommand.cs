using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the is super power hi of the hearing aid.
    /// </summary>
    public class GetIsSuperPowerHiHiCommand : HiCommandBase
    {
        public GetIsSuperPowerHiHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetIsSuperPowerHiHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
