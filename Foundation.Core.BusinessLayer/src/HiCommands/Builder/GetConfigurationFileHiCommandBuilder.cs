/*
 * Collects one of two configuration forms, plus the hearing aids or ear side from the base
 * builder, and creates the command from them. When both forms are set, the ConfigFile is used and
 * the Configuration is ignored.
 */
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetConfigurationFileHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetConfigurationFileHiCommandBuilder : HiCommandBuilderBase<GetConfigurationFileHiCommandBuilder>
    {
        /// <summary>
        /// Passed to the command only when _configFile is null, and stays null unless the
        /// Configuration overload is called.
        /// </summary>
        private DataStructures.Configuration.Configuration _configFileDto;

        private DataStructures.ConfigFile _configFile;

        public GetConfigurationFileHiCommandBuilder WithConfigFileDto(DataStructures.Configuration.Configuration value)
        {
            _configFileDto = value;
            return this;
        }

        public GetConfigurationFileHiCommandBuilder WithConfigFileDto(DataStructures.ConfigFile value)
        {
            _configFile = value;
            return this;
        }

        /// <summary>
        /// Checks _configFile first, then HasHearingAids, which chooses among four constructors.
        /// </summary>
        public GetConfigurationFileHiCommand Build() =>
            _configFile != null
                ? (HasHearingAids ? new GetConfigurationFileHiCommand(Left, Right, _configFile) : new GetConfigurationFileHiCommand(EarSide, _configFile))
                : HasHearingAids
                    ? new GetConfigurationFileHiCommand(Left, Right, _configFileDto)
                    : new GetConfigurationFileHiCommand(EarSide, _configFileDto);
    }
}
