/*
 * Request object for reading IntelliZoom availability, aimed at hearing aid objects or one ear
 * side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the intelli zoom availability of the hearing aid.
    /// </summary>
    public class GetIntelliZoomAvailabilityHiCommand : HiCommandBase
    {
        /// <summary>
        /// right defaults to null, so the single-aid call passes null on to the base.
        /// </summary>
        public GetIntelliZoomAvailabilityHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetIntelliZoomAvailabilityHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
