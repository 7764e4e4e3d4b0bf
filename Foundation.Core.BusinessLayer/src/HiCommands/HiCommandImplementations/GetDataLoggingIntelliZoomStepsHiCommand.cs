/*
 * Request object for reading the IntelliZoom steps from the data logging, aimed at hearing aid
 * objects or one ear side, with the DataLoggingDto that takes them.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads data logging into DataLoggingDto.
    /// </summary>
    public class GetDataLoggingIntelliZoomStepsHiCommand : HiCommandBase
    {
        public GetDataLoggingIntelliZoomStepsHiCommand(IBasicHearingAid left, IBasicHearingAid right, DataLoggingDto dataLoggingDto)
            : base(left, right)
        {
            DataLoggingDto = dataLoggingDto;
        }

        /// <summary>
        /// The ear side form picks the target by EnumEarSide rather than by aid object; the DTO is
        /// stored alike.
        /// </summary>
        public GetDataLoggingIntelliZoomStepsHiCommand(EnumEarSide earSide, DataLoggingDto dataLoggingDto)
            : base(earSide)
        {
            DataLoggingDto = dataLoggingDto;
        }

        public DataLoggingDto DataLoggingDto { get; }
    }
}
