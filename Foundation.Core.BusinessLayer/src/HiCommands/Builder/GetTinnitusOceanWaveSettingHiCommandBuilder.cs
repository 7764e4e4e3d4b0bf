using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinnitusOceanWaveSettingHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinnitusOceanWaveSettingHiCommandBuilder : HiCommandBuilderBase<GetTinnitusOceanWaveSettingHiCommandBuilder>
    {
        private Program _program;

        public GetTinnitusOceanWaveSettingHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetTinnitusOceanWaveSettingHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public GetTinnitusOceanWaveSettingHiCommand Build() =>
            HasHearingAids
                ? new GetTinnitusOceanWaveSettingHiCommand(Left, Right, _program)
                : new GetTinnitusOceanWaveSettingHiCommand(EarSide, _program);
    }
}
