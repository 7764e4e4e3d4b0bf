/*
 * Carries one on or off flag for class based frequency shaping, with the target chosen either by
 * aid objects or by ear side and kept by HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Enables or disables class based frequency shaping.
    /// </summary>
    public class SetCbfsEnableHiCommand : HiCommandBase
    {
        public SetCbfsEnableHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool enabledState)
            : base(left, right)
        {
            EnabledState = enabledState;
        }

        public SetCbfsEnableHiCommand(EnumEarSide earSide, bool enabledState)
            : base(earSide)
        {
            EnabledState = enabledState;
        }

        /// <summary>
        /// Set only in the constructors, so each instance stands for a single fixed state.
        /// </summary>
        public bool EnabledState { get; }
    }
}
