/*
 * Program-scoped read that also carries a TinnitusChannelGain object; both constructors store the
 * program and that object after the base call, and ProgramId is derived from Program.Id on each
 * access.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the tinnitus channel gains of a program into TinnitusChannelGain.
    /// </summary>
    public class GetTinnitusChannelGainHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right has no default here and must be passed explicitly.
        /// </summary>
        public GetTinnitusChannelGainHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program, TinnitusChannelGain tinnitusChannelGain)
            : base(left, right)
        {
            Program = program;
            TinnitusChannelGain = tinnitusChannelGain;
        }

        public GetTinnitusChannelGainHiCommand(EnumEarSide earSide, Program program, TinnitusChannelGain tinnitusChannelGain)
            : base(earSide)
        {
            Program = program;
            TinnitusChannelGain = tinnitusChannelGain;
        }

        /// <summary>
        /// ProgramId casts this property's Id without checking the enum defines it, so any Id value
        /// passes through.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;

        /// <summary>
        /// Get-only, so the reference cannot be replaced after construction.
        /// </summary>
        public TinnitusChannelGain TinnitusChannelGain { get; }
    }
}
