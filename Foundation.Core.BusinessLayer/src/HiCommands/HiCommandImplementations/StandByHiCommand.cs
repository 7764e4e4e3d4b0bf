/*
 * Carries one flag choosing between stand-by and waking, plus a SoundIndicator, for the target
 * that HiCommandBase takes as aid objects or as an ear side.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sends the hearing aid to stand-by or wakes it.
    /// </summary>
    public class StandByHiCommand : HiCommandBase
    {
        public StandByHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool standByEnabledStatus, SoundIndicator soundIndicator)
            : base(left, right)
        {
            StandByEnabledStatus = standByEnabledStatus;
            SoundIndicator = soundIndicator;
        }

        public StandByHiCommand(EnumEarSide earSide, bool standByEnabledStatus, SoundIndicator soundIndicator)
            : base(earSide)
        {
            StandByEnabledStatus = standByEnabledStatus;
            SoundIndicator = soundIndicator;
        }

        /// <summary>
        /// A single flag picks between the two actions and cannot change after construction.
        /// </summary>
        public bool StandByEnabledStatus { get; }

        /// <summary>
        /// Set next to the flag in both constructors, so every instance carries one.
        /// </summary>
        public SoundIndicator SoundIndicator { get; }
    }
}
