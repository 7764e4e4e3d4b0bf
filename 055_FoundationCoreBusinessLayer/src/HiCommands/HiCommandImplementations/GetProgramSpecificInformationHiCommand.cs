using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the program specific information into ConfigFileDto.
    /// </summary>
    public class GetProgramSpecificInformationHiCommand : HiCommandBase
    {
        public GetProgramSpecificInformationHiCommand(IBasicHearingAid left, IBasicHearingAid right, DataStructures.Configuration.Configuration configFileDto)
            : base(left, right)
        {
            ConfigFileDto = configFileDto;
        }

        public GetProgramSpecificInformationHiCommand(EnumEarSide earSide, DataStructures.Configuration.Configuration configFileDto)
            : base(earSide)
        {
            ConfigFileDto = configFileDto;
        }

        public DataStructures.Configuration.Configuration ConfigFileDto { get; }
    }
}
