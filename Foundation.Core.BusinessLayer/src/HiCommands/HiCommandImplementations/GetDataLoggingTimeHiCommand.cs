/*
 * Request object for reading the data logging time, aimed at hearing aid objects or one ear side,
 * with the DataLoggingDto the time goes into.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the data logging time into DataLoggignDto.
    /// </summary>
    public class GetDataLoggingTimeHiCommand : HiCommandBase
    {
        public GetDataLoggingTimeHiCommand(IBasicHearingAid left, IBasicHearingAid right, DataLoggingDto dataLoggignDto)
            : base(left, right)
        {
            DataLoggignDto = dataLoggignDto;
        }

        public GetDataLoggingTimeHiCommand(EnumEarSide earSide, DataLoggingDto dataLoggignDto)
            : base(earSide)
        {
            DataLoggignDto = dataLoggignDto;
        }

        /// <summary>
        /// Holds the same DataLoggingDto type as the other data logging commands, under the name
        /// DataLoggignDto here.
        /// </summary>
        public DataLoggingDto DataLoggignDto { get; }
    }
}
