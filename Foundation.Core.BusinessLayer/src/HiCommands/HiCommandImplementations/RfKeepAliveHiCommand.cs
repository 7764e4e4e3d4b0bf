/*
 * Setter holding an RfKeepAlive value named KeepRfAliveInterval; both constructors set the target
 * through HiCommandBase and then store the value in a get-only property.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets how long the radio stays on.
    /// </summary>
    public class RfKeepAliveHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right is required here; there is no default.
        /// </summary>
        public RfKeepAliveHiCommand(IBasicHearingAid left, IBasicHearingAid right, RfKeepAlive keepRfAliveInterval)
            : base(left, right)
        {
            KeepRfAliveInterval = keepRfAliveInterval;
        }

        public RfKeepAliveHiCommand(EnumEarSide earSide, RfKeepAlive keepRfAliveInterval)
            : base(earSide)
        {
            KeepRfAliveInterval = keepRfAliveInterval;
        }

        /// <summary>
        /// Kept exactly as passed, with no range check.
        /// </summary>
        public RfKeepAlive KeepRfAliveInterval { get; }
    }
}
