/*
 * Setter counterpart to GetRecMuteHiCommand: along with the target it carries one bool, stored
 * after the base call in a get-only property.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Mutes or unmutes the receiver.
    /// </summary>
    public class RecMuteHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right has no default, so both device arguments are passed.
        /// </summary>
        public RecMuteHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool receiverMuteState)
            : base(left, right)
        {
            ReceiverMuteState = receiverMuteState;
        }

        public RecMuteHiCommand(EnumEarSide earSide, bool receiverMuteState)
            : base(earSide)
        {
            ReceiverMuteState = receiverMuteState;
        }

        /// <summary>
        /// Fixed once constructed.
        /// </summary>
        public bool ReceiverMuteState { get; }
    }
}
