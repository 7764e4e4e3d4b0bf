/*
 * Carries one flag to start or stop TV box streaming, with the target given to HiCommandBase
 * either as aid objects or as an ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Starts or stops TV box streaming.
    /// </summary>
    public class TvBoxStreamHiCommand : HiCommandBase
    {
        public TvBoxStreamHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool tvBoxEnabledState)
            : base(left, right)
        {
            TvBoxEnabledState = tvBoxEnabledState;
        }

        public TvBoxStreamHiCommand(EnumEarSide earSide, bool tvBoxEnabledState)
            : base(earSide)
        {
            TvBoxEnabledState = tvBoxEnabledState;
        }

        /// <summary>
        /// Fixed at construction; starting and stopping each need their own instance.
        /// </summary>
        public bool TvBoxEnabledState { get; }
    }
}
