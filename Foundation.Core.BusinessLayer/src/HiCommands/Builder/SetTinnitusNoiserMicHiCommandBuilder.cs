using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetTinnitusNoiserMicHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetTinnitusNoiserMicHiCommandBuilder : HiCommandBuilderBase<SetTinnitusNoiserMicHiCommandBuilder>
    {
        private Program _program;
        private bool _availability;

        public SetTinnitusNoiserMicHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public SetTinnitusNoiserMicHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public SetTinnitusNoiserMicHiCommandBuilder Activate() => WithAvailability(true);

        public SetTinnitusNoiserMicHiCommandBuilder Deactivate() => WithAvailability(false);

        public SetTinnitusNoiserMicHiCommandBuilder WithAvailability(bool value)
        {
            _availability = value;
            return this;
        }

        public SetTinnitusNoiserMicHiCommand Build() =>
            HasHearingAids
                ? new SetTinnitusNoiserMicHiCommand(Left, Right, _program, _availability)
                : new SetTinnitusNoiserMicHiCommand(EarSide, _program, _availability);
    }
}
