using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetTinnitusAvailabilityHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetTinnitusAvailabilityHiCommandBuilder : HiCommandBuilderBase<SetTinnitusAvailabilityHiCommandBuilder>
    {
        private Program _program;
        private bool _availability;

        public SetTinnitusAvailabilityHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public SetTinnitusAvailabilityHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public SetTinnitusAvailabilityHiCommandBuilder Activate() => WithAvailability(true);

        public SetTinnitusAvailabilityHiCommandBuilder Deactivate() => WithAvailability(false);

        public SetTinnitusAvailabilityHiCommandBuilder WithAvailability(bool value)
        {
            _availability = value;
            return this;
        }

        public SetTinnitusAvailabilityHiCommand Build() =>
            HasHearingAids
                ? new SetTinnitusAvailabilityHiCommand(Left, Right, _program, _availability)
                : new SetTinnitusAvailabilityHiCommand(EarSide, _program, _availability);
    }
}
