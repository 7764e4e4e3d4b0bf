/*
 * Request object for a firmware version read, aimed at hearing aid objects or one ear side, with
 * no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the firmware version.
    /// </summary>
    public class GetFirmwareVersionHiCommand : HiCommandBase
    {
        /// <summary>
        /// Omitting right passes null to the base.
        /// </summary>
        public GetFirmwareVersionHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetFirmwareVersionHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
