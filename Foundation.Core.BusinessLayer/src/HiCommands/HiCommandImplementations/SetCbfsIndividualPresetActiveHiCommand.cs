/*
 * Carries one flag for whether the individual class based frequency shaping preset is active,
 * targeted at aid objects or an ear side through HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Activates the individual class based frequency shaping preset.
    /// </summary>
    public class SetCbfsIndividualPresetActiveHiCommand : HiCommandBase
    {
        public SetCbfsIndividualPresetActiveHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool activeState)
            : base(left, right)
        {
            ActiveState = activeState;
        }

        public SetCbfsIndividualPresetActiveHiCommand(EnumEarSide earSide, bool activeState)
            : base(earSide)
        {
            ActiveState = activeState;
        }

        /// <summary>
        /// Fixed at construction; a change of state needs a new command instance.
        /// </summary>
        public bool ActiveState { get; }
    }
}
