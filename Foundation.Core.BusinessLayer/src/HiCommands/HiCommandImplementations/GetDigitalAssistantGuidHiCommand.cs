/*
 * Request object for reading the digital assistant GUID, aimed at hearing aid objects or one ear
 * side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the digital assistant guid of the hearing aid.
    /// </summary>
    public class GetDigitalAssistantGuidHiCommand : HiCommandBase
    {
        /// <summary>
        /// Leaving out right hands null to the base constructor.
        /// </summary>
        public GetDigitalAssistantGuidHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetDigitalAssistantGuidHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
