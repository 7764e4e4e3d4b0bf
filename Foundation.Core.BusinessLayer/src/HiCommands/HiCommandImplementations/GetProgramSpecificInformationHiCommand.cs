/*
 * Holds one of two destination objects for program specific information, either a Configuration or
 * a ConfigFile. Four constructors cover both destinations for both targeting styles; each assigns
 * exactly one property and leaves the other at its default value, so a consumer has to look at
 * whichever one is set.
 */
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
        /// <summary>
        /// The third parameter's type picks between this overload and the ConfigFile one; right has
        /// no default.
        /// </summary>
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

        /// <summary>
        /// ConfigFile overloads never touch ConfigFileDto.
        /// </summary>
        public GetProgramSpecificInformationHiCommand(IBasicHearingAid left, IBasicHearingAid right, DataStructures.ConfigFile configFile)
            : base(left, right)
        {
            ConfigFile = configFile;
        }

        public GetProgramSpecificInformationHiCommand(EnumEarSide earSide, DataStructures.ConfigFile configFile)
            : base(earSide)
        {
            ConfigFile = configFile;
        }

        /// <summary>
        /// Assigned only by the two Configuration constructors.
        /// </summary>
        public DataStructures.Configuration.Configuration ConfigFileDto { get; }

        /// <summary>
        /// The configuration file the FAPI command fills (the form the BLE core reads).
        /// </summary>
        public DataStructures.ConfigFile ConfigFile { get; }
    }
}
