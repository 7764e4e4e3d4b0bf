/*
 * Gathers the target hearing aids or ear side and one of two configuration forms, then creates the
 * program-specific information command from them. Both setters share one name, so the argument's
 * type picks which field is set.
 */
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetProgramSpecificInformationHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetProgramSpecificInformationHiCommandBuilder : HiCommandBuilderBase<GetProgramSpecificInformationHiCommandBuilder>
    {
        private DataStructures.Configuration.Configuration _configFileDto;

        /// <summary>
        /// A non-null value here makes Build ignore _configFileDto entirely.
        /// </summary>
        private DataStructures.ConfigFile _configFile;

        public GetProgramSpecificInformationHiCommandBuilder WithConfigFileDto(DataStructures.Configuration.Configuration value)
        {
            _configFileDto = value;
            return this;
        }

        public GetProgramSpecificInformationHiCommandBuilder WithConfigFileDto(DataStructures.ConfigFile value)
        {
            _configFile = value;
            return this;
        }

        /// <summary>
        /// With neither setter called, the Configuration path runs with a null value: for Left and
        /// Right when HasHearingAids is true, otherwise for EarSide.
        /// </summary>
        public GetProgramSpecificInformationHiCommand Build() =>
            _configFile != null
                ? (HasHearingAids ? new GetProgramSpecificInformationHiCommand(Left, Right, _configFile) : new GetProgramSpecificInformationHiCommand(EarSide, _configFile))
                : HasHearingAids
                    ? new GetProgramSpecificInformationHiCommand(Left, Right, _configFileDto)
                    : new GetProgramSpecificInformationHiCommand(EarSide, _configFileDto);
    }
}
