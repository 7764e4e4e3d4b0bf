/*
 * Request object for a data logging read, aimed at hearing aid objects or one ear side, carrying
 * the DataLoggingDto to fill.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads data logging into DataLoggingDto.
    /// </summary>
    public class GetDataLoggingHiCommand : HiCommandBase
    {
        /// <summary>
        /// Both constructors store the same DTO argument as given; neither one checks it for null.
        /// </summary>
        public GetDataLoggingHiCommand(IBasicHearingAid left, IBasicHearingAid right, DataLoggingDto dataLoggingDto)
            : base(left, right)
        {
            DataLoggingDto = dataLoggingDto;
        }

        public GetDataLoggingHiCommand(EnumEarSide earSide, DataLoggingDto dataLoggingDto)
            : base(earSide)
        {
            DataLoggingDto = dataLoggingDto;
        }

        /// <summary>
        /// Never reassigned after construction, being get-only.
        /// </summary>
        public DataLoggingDto DataLoggingDto { get; }
    }
}
