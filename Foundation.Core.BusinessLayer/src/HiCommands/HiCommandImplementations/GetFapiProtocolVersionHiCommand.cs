/*
 * Request object for reading the FAPI protocol version, aimed at hearing aid objects or one ear
 * side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the FAPI protocol version.
    /// </summary>
    public class GetFapiProtocolVersionHiCommand : HiCommandBase
    {
        /// <summary>
        /// Passing just left leaves right null for the base.
        /// </summary>
        public GetFapiProtocolVersionHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetFapiProtocolVersionHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
