using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinnitusOceanWaveSyncHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinnitusOceanWaveSyncHiCommandBuilder : HiCommandBuilderBase<GetTinnitusOceanWaveSyncHiCommandBuilder>
    {
        private Program _program;

        public GetTinnitusOceanWaveSyncHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetTinnitusOceanWaveSyncHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public GetTinnitusOceanWaveSyncHiCommand Build() =>
            HasHearingAids
                ? new GetTinnitusOceanWaveSyncHiCommand(Left, Right, _program)
                : new GetTinnitusOceanWaveSyncHiCommand(EarSide, _program);
    }
}
