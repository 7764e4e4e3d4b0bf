/*
 * Request object for reading the latest fit minute of the data logging, aimed at hearing aid
 * objects or one ear side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the latest fit minute of the data logging.
    /// </summary>
    public class GetDataLoggingLatestFitMinuteHiCommand : HiCommandBase
    {
        /// <summary>
        /// right defaults to null, so one aid can be passed alone.
        /// </summary>
        public GetDataLoggingLatestFitMinuteHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetDataLoggingLatestFitMinuteHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
