using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetTinnitusOceanWaveSettingHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetTinnitusOceanWaveSettingHiCommandBuilder : HiCommandBuilderBase<SetTinnitusOceanWaveSettingHiCommandBuilder>
    {
        private Program _program;
        private TinnitusOceanWaveSetting _oceanWaveSetting;

        public SetTinnitusOceanWaveSettingHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public SetTinnitusOceanWaveSettingHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public SetTinnitusOceanWaveSettingHiCommandBuilder WithOceanWaveSetting(TinnitusOceanWaveSetting value)
        {
            _oceanWaveSetting = value;
            return this;
        }

        public SetTinnitusOceanWaveSettingHiCommand Build() =>
            HasHearingAids
                ? new SetTinnitusOceanWaveSettingHiCommand(Left, Right, _program, _oceanWaveSetting)
                : new SetTinnitusOceanWaveSettingHiCommand(EarSide, _program, _oceanWaveSetting);
    }
}
