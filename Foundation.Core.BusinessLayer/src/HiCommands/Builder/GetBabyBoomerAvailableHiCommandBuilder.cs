using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetBabyBoomerAvailableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetBabyBoomerAvailableHiCommandBuilder : HiCommandBuilderBase<GetBabyBoomerAvailableHiCommandBuilder>
    {
        private ProgramId _programId;

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetBabyBoomerAvailableHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram((ProgramId)value);

        public GetBabyBoomerAvailableHiCommandBuilder ForProgram(ProgramId value)
        {
            _programId = value;
            return this;
        }

        public GetBabyBoomerAvailableHiCommand Build() =>
            HasHearingAids
                ? new GetBabyBoomerAvailableHiCommand(Left, Right, _programId)
                : new GetBabyBoomerAvailableHiCommand(EarSide, _programId);
    }
}
