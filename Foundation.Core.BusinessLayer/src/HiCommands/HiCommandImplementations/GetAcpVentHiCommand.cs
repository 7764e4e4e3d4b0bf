/*
 * A read request with no payload beyond its target; a single aid passed as left, with right
 * defaulting to null, sets the ear side from that aid's Side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the acp vent of the hearing aid.
    /// </summary>
    public class GetAcpVentHiCommand : HiCommandBase
    {
        public GetAcpVentHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetAcpVentHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
