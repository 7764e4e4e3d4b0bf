using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetTinnitusNoisePresetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetTinnitusNoisePresetHiCommandBuilder : HiCommandBuilderBase<SetTinnitusNoisePresetHiCommandBuilder>
    {
        private Program _program;
        private TinnitusNoisePreset _tinnitusNoisePreset;

        public SetTinnitusNoisePresetHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public SetTinnitusNoisePresetHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public SetTinnitusNoisePresetHiCommandBuilder WithTinnitusNoisePresetValue(TinnitusNoisePreset value)
        {
            _tinnitusNoisePreset = value;
            return this;
        }

        public SetTinnitusNoisePresetHiCommand Build() =>
            HasHearingAids
                ? new SetTinnitusNoisePresetHiCommand(Left, Right, _program, _tinnitusNoisePreset)
                : new SetTinnitusNoisePresetHiCommand(EarSide, _program, _tinnitusNoisePreset);
    }
}
