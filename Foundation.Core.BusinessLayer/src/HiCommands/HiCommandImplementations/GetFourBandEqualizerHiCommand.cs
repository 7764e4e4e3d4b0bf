/*
 * Request object for reading the four band equalizer, aimed at hearing aid objects or one ear
 * side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the four band equalizer of the hearing aid.
    /// </summary>
    public class GetFourBandEqualizerHiCommand : HiCommandBase
    {
        /// <summary>
        /// right is optional; leaving it out sends null to the base.
        /// </summary>
        public GetFourBandEqualizerHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetFourBandEqualizerHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
