/*
 * Query counterpart of RecMuteHiCommand: no mute flag is stored, only the target forwarded to
 * HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the rec mute of the hearing aid.
    /// </summary>
    public class GetRecMuteHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null when omitted.
        /// </summary>
        public GetRecMuteHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// Ear-side alternative to naming devices.
        /// </summary>
        public GetRecMuteHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
