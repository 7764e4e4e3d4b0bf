/*
 * Carries one EnumSlnfState for side look or narrow focus, set by either constructor after
 * HiCommandBase has taken the target as aid objects or as an ear side.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets side look / narrow focus.
    /// </summary>
    public class SlnfHiCommand : HiCommandBase
    {
        public SlnfHiCommand(IBasicHearingAid left, IBasicHearingAid right, EnumSlnfState sideLookNarrowFocusSide)
            : base(left, right)
        {
            SideLookNarrowFocusSide = sideLookNarrowFocusSide;
        }

        public SlnfHiCommand(EnumEarSide earSide, EnumSlnfState sideLookNarrowFocusSide)
            : base(earSide)
        {
            SideLookNarrowFocusSide = sideLookNarrowFocusSide;
        }

        /// <summary>
        /// The command adds no value beyond this state; the caller picks it, and it cannot change
        /// once the command is built.
        /// </summary>
        public EnumSlnfState SideLookNarrowFocusSide { get; }
    }
}
