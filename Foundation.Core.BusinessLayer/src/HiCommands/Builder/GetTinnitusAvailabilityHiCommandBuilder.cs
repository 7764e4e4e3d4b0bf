using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinnitusAvailabilityHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinnitusAvailabilityHiCommandBuilder : HiCommandBuilderBase<GetTinnitusAvailabilityHiCommandBuilder>
    {
        private Program _program;

        public GetTinnitusAvailabilityHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetTinnitusAvailabilityHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public GetTinnitusAvailabilityHiCommand Build() =>
            HasHearingAids
                ? new GetTinnitusAvailabilityHiCommand(Left, Right, _program)
                : new GetTinnitusAvailabilityHiCommand(EarSide, _program);
    }
}
