/*
 * Carries one ActivityValue byte; the target is either derived from the given hearing aids through
 * HiCommandBase or passed directly as an ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sends an advanced audio (activity) control value.
    /// </summary>
    public class AadHiCommand : HiCommandBase
    {
        public AadHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte activityValue)
            : base(left, right)
        {
            ActivityValue = activityValue;
        }

        public AadHiCommand(EnumEarSide earSide, byte activityValue)
            : base(earSide)
        {
            ActivityValue = activityValue;
        }

        /// <summary>
        /// Any byte, 0 to 255, is accepted unchecked.
        /// </summary>
        public byte ActivityValue { get; }
    }
}
