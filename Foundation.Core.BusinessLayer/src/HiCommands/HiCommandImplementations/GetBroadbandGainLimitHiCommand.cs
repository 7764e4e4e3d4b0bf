/*
 * A read with no parameters besides the target; ToString from HiCommandBase prints it as the type
 * name plus ear side, for example GetBroadbandGainLimitHiCommand (Left).
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the broadband gain limit of the hearing aid.
    /// </summary>
    public class GetBroadbandGainLimitHiCommand : HiCommandBase
    {
        public GetBroadbandGainLimitHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetBroadbandGainLimitHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
