/*
 * Request object asking whether the digital assistant is available, aimed at hearing aid objects
 * or one ear side, carrying no data.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the digital assistant available of the hearing aid.
    /// </summary>
    public class GetDigitalAssistantAvailableHiCommand : HiCommandBase
    {
        /// <summary>
        /// A lone left aid is allowed, with right passed on as null.
        /// </summary>
        public GetDigitalAssistantAvailableHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetDigitalAssistantAvailableHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
