/*
 * Carries one bool, PhoneClipMuteState, beside the target; each constructor forwards the target to
 * HiCommandBase and then stores the flag.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Starts or stops the phone clip remote microphone.
    /// </summary>
    public class PhoneClipRemoteMicHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right is required in the device-pair overload.
        /// </summary>
        public PhoneClipRemoteMicHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool phoneClipMuteState)
            : base(left, right)
        {
            PhoneClipMuteState = phoneClipMuteState;
        }

        public PhoneClipRemoteMicHiCommand(EnumEarSide earSide, bool phoneClipMuteState)
            : base(earSide)
        {
            PhoneClipMuteState = phoneClipMuteState;
        }

        /// <summary>
        /// Get-only; the flag cannot change after construction.
        /// </summary>
        public bool PhoneClipMuteState { get; }
    }
}
