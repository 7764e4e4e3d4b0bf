/*
 * Carries one flag for the radio operation mode, set by either constructor after HiCommandBase has
 * taken the target as aid objects or as an ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Switches the radio operation mode.
    /// </summary>
    public class RfOpModeHiCommand : HiCommandBase
    {
        public RfOpModeHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool rfEnabledStatus)
            : base(left, right)
        {
            RfEnabledStatus = rfEnabledStatus;
        }

        public RfOpModeHiCommand(EnumEarSide earSide, bool rfEnabledStatus)
            : base(earSide)
        {
            RfEnabledStatus = rfEnabledStatus;
        }

        /// <summary>
        /// Get-only and assigned only in the constructors, so the flag stays fixed for the life of
        /// the command.
        /// </summary>
        public bool RfEnabledStatus { get; }
    }
}
