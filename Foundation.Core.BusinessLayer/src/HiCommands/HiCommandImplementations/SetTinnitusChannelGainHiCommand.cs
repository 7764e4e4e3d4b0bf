/*
 * Pairs a program with the TinnitusChannelGain to write for it; HiCommandBase keeps the target
 * aids or ear side, and this type only stores the two values it is given.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the tinnitus channel gains of a program.
    /// </summary>
    public class SetTinnitusChannelGainHiCommand : HiCommandBase
    {
        public SetTinnitusChannelGainHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program, TinnitusChannelGain tinnitusChannelGain)
            : base(left, right)
        {
            // No null check on the program here; a null value only fails later, when ProgramId is
            // read.
            Program = program;
            TinnitusChannelGain = tinnitusChannelGain;
        }

        public SetTinnitusChannelGainHiCommand(EnumEarSide earSide, Program program, TinnitusChannelGain tinnitusChannelGain)
            : base(earSide)
        {
            Program = program;
            TinnitusChannelGain = tinnitusChannelGain;
        }

        /// <summary>
        /// ProgramId below casts Program.Id straight to EnumProgramId, so an Id without a matching
        /// member still casts and is not rejected at this point.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;

        /// <summary>
        /// The gains are held as one TinnitusChannelGain object and tied to the program above; the
        /// command does not split or scale them.
        /// </summary>
        public TinnitusChannelGain TinnitusChannelGain { get; }
    }
}
