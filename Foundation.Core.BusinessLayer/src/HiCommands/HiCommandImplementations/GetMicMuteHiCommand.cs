/*
 * Request object for reading the mic mute state, aimed at hearing aid objects or one ear side,
 * carrying no data.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the mic mute of the hearing aid.
    /// </summary>
    public class GetMicMuteHiCommand : HiCommandBase
    {
        /// <summary>
        /// right may be omitted and is then null.
        /// </summary>
        public GetMicMuteHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetMicMuteHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
