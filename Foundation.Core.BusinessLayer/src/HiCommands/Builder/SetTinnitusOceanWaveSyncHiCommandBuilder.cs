using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetTinnitusOceanWaveSyncHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetTinnitusOceanWaveSyncHiCommandBuilder : HiCommandBuilderBase<SetTinnitusOceanWaveSyncHiCommandBuilder>
    {
        private Program _program;
        private bool _availability;

        public SetTinnitusOceanWaveSyncHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public SetTinnitusOceanWaveSyncHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public SetTinnitusOceanWaveSyncHiCommandBuilder Activate() => WithAvailability(true);

        public SetTinnitusOceanWaveSyncHiCommandBuilder Deactivate() => WithAvailability(false);

        public SetTinnitusOceanWaveSyncHiCommandBuilder WithAvailability(bool value)
        {
            _availability = value;
            return this;
        }

        public SetTinnitusOceanWaveSyncHiCommand Build() =>
            HasHearingAids
                ? new SetTinnitusOceanWaveSyncHiCommand(Left, Right, _program, _availability)
                : new SetTinnitusOceanWaveSyncHiCommand(EarSide, _program, _availability);
    }
}
