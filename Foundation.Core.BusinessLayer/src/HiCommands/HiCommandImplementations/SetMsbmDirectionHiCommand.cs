/*
 * Carries a signed integer beam direction for the manual steerable beam, with the target aids or
 * ear side recorded by HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the manual steerable beam direction.
    /// </summary>
    public class SetMsbmDirectionHiCommand : HiCommandBase
    {
        public SetMsbmDirectionHiCommand(IBasicHearingAid left, IBasicHearingAid right, int direction)
            : base(left, right)
        {
            Direction = direction;
        }

        public SetMsbmDirectionHiCommand(EnumEarSide earSide, int direction)
            : base(earSide)
        {
            Direction = direction;
        }

        /// <summary>
        /// Any int is accepted, negatives included; no range is enforced here.
        /// </summary>
        public int Direction { get; }
    }
}
