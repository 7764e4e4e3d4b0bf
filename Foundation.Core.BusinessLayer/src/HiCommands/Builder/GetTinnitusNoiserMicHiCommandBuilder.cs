using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinnitusNoiserMicHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinnitusNoiserMicHiCommandBuilder : HiCommandBuilderBase<GetTinnitusNoiserMicHiCommandBuilder>
    {
        private Program _program;

        public GetTinnitusNoiserMicHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetTinnitusNoiserMicHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public GetTinnitusNoiserMicHiCommand Build() =>
            HasHearingAids
                ? new GetTinnitusNoiserMicHiCommand(Left, Right, _program)
                : new GetTinnitusNoiserMicHiCommand(EarSide, _program);
    }
}
