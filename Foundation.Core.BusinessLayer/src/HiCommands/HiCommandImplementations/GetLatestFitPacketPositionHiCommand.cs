/*
 * Request object for reading the latest fit packet position, aimed at hearing aid objects or one
 * ear side, carrying no data.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the position of the latest fit packet.
    /// </summary>
    public class GetLatestFitPacketPositionHiCommand : HiCommandBase
    {
        /// <summary>
        /// Omitting right gives it the value null for the base.
        /// </summary>
        public GetLatestFitPacketPositionHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetLatestFitPacketPositionHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
