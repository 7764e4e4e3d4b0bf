/*
 * Request object for reading the IntelliZoom value, aimed at hearing aid objects or one ear side,
 * with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the intelli zoom of the hearing aid.
    /// </summary>
    public class GetIntelliZoomHiCommand : HiCommandBase
    {
        public GetIntelliZoomHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// The ear side form holds no aid objects.
        /// </summary>
        public GetIntelliZoomHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
