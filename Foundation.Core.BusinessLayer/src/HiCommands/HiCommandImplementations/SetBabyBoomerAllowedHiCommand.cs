/*
 * Carries a single allow or forbid flag for baby boomer mode to the target given to HiCommandBase,
 * either as aid objects or as an ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Allows or forbids the baby boomer mode.
    /// </summary>
    public class SetBabyBoomerAllowedHiCommand : HiCommandBase
    {
        /// <summary>
        /// Unlike the value-free commands, right has no default here, so callers must pass it
        /// explicitly.
        /// </summary>
        public SetBabyBoomerAllowedHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool babyBoomerAllowed)
            : base(left, right)
        {
            BabyBoomerAllowed = babyBoomerAllowed;
        }

        public SetBabyBoomerAllowedHiCommand(EnumEarSide earSide, bool babyBoomerAllowed)
            : base(earSide)
        {
            BabyBoomerAllowed = babyBoomerAllowed;
        }

        /// <summary>
        /// Set once in a constructor and never changed afterwards.
        /// </summary>
        public bool BabyBoomerAllowed { get; }
    }
}
