/*
 * Request object for reading the mic mode, aimed at hearing aid objects or one ear side, with no
 * payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the mic mode of the hearing aid.
    /// </summary>
    public class GetMicModeHiCommand : HiCommandBase
    {
        public GetMicModeHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// The ear side form passes just the EnumEarSide to the base.
        /// </summary>
        public GetMicModeHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
