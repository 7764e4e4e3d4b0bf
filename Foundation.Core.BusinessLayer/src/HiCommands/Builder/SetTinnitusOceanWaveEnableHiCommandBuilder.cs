using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetTinnitusOceanWaveEnableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetTinnitusOceanWaveEnableHiCommandBuilder : HiCommandBuilderBase<SetTinnitusOceanWaveEnableHiCommandBuilder>
    {
        private Program _program;
        private bool _availability;

        public SetTinnitusOceanWaveEnableHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public SetTinnitusOceanWaveEnableHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public SetTinnitusOceanWaveEnableHiCommandBuilder Activate() => WithAvailability(true);

        public SetTinnitusOceanWaveEnableHiCommandBuilder Deactivate() => WithAvailability(false);

        public SetTinnitusOceanWaveEnableHiCommandBuilder WithAvailability(bool value)
        {
            _availability = value;
            return this;
        }

        public SetTinnitusOceanWaveEnableHiCommand Build() =>
            HasHearingAids
                ? new SetTinnitusOceanWaveEnableHiCommand(Left, Right, _program, _availability)
                : new SetTinnitusOceanWaveEnableHiCommand(EarSide, _program, _availability);
    }
}
