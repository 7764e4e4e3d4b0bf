using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetDataLoggingHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetDataLoggingHiCommandBuilder : HiCommandBuilderBase<GetDataLoggingHiCommandBuilder>
    {
        private DataLoggingDto _dataLoggingDto = new DataLoggingDto();

        public GetDataLoggingHiCommandBuilder WithDataLoggingDto(DataLoggingDto value)
        {
            _dataLoggingDto = value;
            return this;
        }

        public GetDataLoggingHiCommand Build() =>
            HasHearingAids
                ? new GetDataLoggingHiCommand(Left, Right, _dataLoggingDto)
                : new GetDataLoggingHiCommand(EarSide, _dataLoggingDto);
    }
}
