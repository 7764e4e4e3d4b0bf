using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinnitusNoisePresetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinnitusNoisePresetHiCommandBuilder : HiCommandBuilderBase<GetTinnitusNoisePresetHiCommandBuilder>
    {
        private Program _program;

        public GetTinnitusNoisePresetHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetTinnitusNoisePresetHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public GetTinnitusNoisePresetHiCommand Build() =>
            HasHearingAids
                ? new GetTinnitusNoisePresetHiCommand(Left, Right, _program)
                : new GetTinnitusNoisePresetHiCommand(EarSide, _program);
    }
}
