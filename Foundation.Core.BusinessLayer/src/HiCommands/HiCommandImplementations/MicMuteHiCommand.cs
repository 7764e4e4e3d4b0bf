/*
 * Carries one mute flag beside the target; both constructors store it after the base call and the
 * get-only property keeps it fixed.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Mutes or unmutes the microphones.
    /// </summary>
    public class MicMuteHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right must be given explicitly in this overload.
        /// </summary>
        public MicMuteHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool muteStatus)
            : base(left, right)
        {
            MuteStatus = muteStatus;
        }

        public MicMuteHiCommand(EnumEarSide earSide, bool muteStatus)
            : base(earSide)
        {
            MuteStatus = muteStatus;
        }

        public bool MuteStatus { get; }
    }
}
