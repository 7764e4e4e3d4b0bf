using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetTinnitusMasterGainHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetTinnitusMasterGainHiCommandBuilder : HiCommandBuilderBase<SetTinnitusMasterGainHiCommandBuilder>
    {
        private Program _program;
        private byte _tinnitusMasterGainValue;

        public SetTinnitusMasterGainHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public SetTinnitusMasterGainHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public SetTinnitusMasterGainHiCommandBuilder WithTinnitusMasterGainValue(byte value)
        {
            _tinnitusMasterGainValue = value;
            return this;
        }

        public SetTinnitusMasterGainHiCommand Build() =>
            HasHearingAids
                ? new SetTinnitusMasterGainHiCommand(Left, Right, _program, _tinnitusMasterGainValue)
                : new SetTinnitusMasterGainHiCommand(EarSide, _program, _tinnitusMasterGainValue);
    }
}
