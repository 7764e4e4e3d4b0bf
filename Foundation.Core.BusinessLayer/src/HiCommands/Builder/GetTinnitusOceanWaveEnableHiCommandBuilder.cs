using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinnitusOceanWaveEnableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinnitusOceanWaveEnableHiCommandBuilder : HiCommandBuilderBase<GetTinnitusOceanWaveEnableHiCommandBuilder>
    {
        private Program _program;

        public GetTinnitusOceanWaveEnableHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetTinnitusOceanWaveEnableHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public GetTinnitusOceanWaveEnableHiCommand Build() =>
            HasHearingAids
                ? new GetTinnitusOceanWaveEnableHiCommand(Left, Right, _program)
                : new GetTinnitusOceanWaveEnableHiCommand(EarSide, _program);
    }
}
