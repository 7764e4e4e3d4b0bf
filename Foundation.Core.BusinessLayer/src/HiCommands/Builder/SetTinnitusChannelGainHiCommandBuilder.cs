using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetTinnitusChannelGainHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetTinnitusChannelGainHiCommandBuilder : HiCommandBuilderBase<SetTinnitusChannelGainHiCommandBuilder>
    {
        private Program _program;
        private TinnitusChannelGain _tinnitusChannelGain;

        public SetTinnitusChannelGainHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public SetTinnitusChannelGainHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public SetTinnitusChannelGainHiCommandBuilder WithChannelGainValues(TinnitusChannelGain value)
        {
            _tinnitusChannelGain = value;
            return this;
        }

        public SetTinnitusChannelGainHiCommand Build() =>
            HasHearingAids
                ? new SetTinnitusChannelGainHiCommand(Left, Right, _program, _tinnitusChannelGain)
                : new SetTinnitusChannelGainHiCommand(EarSide, _program, _tinnitusChannelGain);
    }
}
