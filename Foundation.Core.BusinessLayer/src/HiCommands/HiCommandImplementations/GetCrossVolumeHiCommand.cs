/*
 * Request object for a cross volume read, aimed either at hearing aid objects or at a single ear
 * side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the cross volume of the hearing aid.
    /// </summary>
    public class GetCrossVolumeHiCommand : HiCommandBase
    {
        /// <summary>
        /// Omitting right passes null for it to the base.
        /// </summary>
        public GetCrossVolumeHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetCrossVolumeHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
