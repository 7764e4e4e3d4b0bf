using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinnitusMasterGainHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinnitusMasterGainHiCommandBuilder : HiCommandBuilderBase<GetTinnitusMasterGainHiCommandBuilder>
    {
        private Program _program;

        public GetTinnitusMasterGainHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetTinnitusMasterGainHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public GetTinnitusMasterGainHiCommand Build() =>
            HasHearingAids
                ? new GetTinnitusMasterGainHiCommand(Left, Right, _program)
                : new GetTinnitusMasterGainHiCommand(EarSide, _program);
    }
}
