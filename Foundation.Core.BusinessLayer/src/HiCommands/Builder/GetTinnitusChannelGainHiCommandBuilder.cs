using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetTinnitusChannelGainHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetTinnitusChannelGainHiCommandBuilder : HiCommandBuilderBase<GetTinnitusChannelGainHiCommandBuilder>
    {
        private Program _program;
        private TinnitusChannelGain _tinnitusChannelGain = new TinnitusChannelGain();

        public GetTinnitusChannelGainHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        /// <summary>
        /// The program given by its slot number.
        /// </summary>
        public GetTinnitusChannelGainHiCommandBuilder ForProgram(DataStructures.EnumProgramId value) => ForProgram(new Program { Id = (ProgramId)value });

        public GetTinnitusChannelGainHiCommand Build() =>
            HasHearingAids
                ? new GetTinnitusChannelGainHiCommand(Left, Right, _program, _tinnitusChannelGain)
                : new GetTinnitusChannelGainHiCommand(EarSide, _program, _tinnitusChannelGain);
    }
}
