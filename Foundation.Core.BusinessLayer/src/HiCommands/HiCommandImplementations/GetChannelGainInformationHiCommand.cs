/*
 * A parameterless read that stores only its target; one aid passed as left, with right defaulting
 * to null, gives that aid's Side, and no aid at all gives None.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the channel gain information.
    /// </summary>
    public class GetChannelGainInformationHiCommand : HiCommandBase
    {
        public GetChannelGainInformationHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetChannelGainInformationHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
