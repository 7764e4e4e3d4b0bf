/*
 * Read tied to one program: the Program argument is stored unchanged, and the ProgramId slot is
 * not stored but computed from Program.Id whenever accessed.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the tinnitus ocean wave enable of a program.
    /// </summary>
    public class GetTinnitusOceanWaveEnableHiCommand : HiCommandBase
    {
        /// <summary>
        /// Both sides are required here; the pair form has no default for right.
        /// </summary>
        public GetTinnitusOceanWaveEnableHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program)
            : base(left, right)
        {
            Program = program;
        }

        public GetTinnitusOceanWaveEnableHiCommand(EnumEarSide earSide, Program program)
            : base(earSide)
        {
            Program = program;
        }

        /// <summary>
        /// ProgramId's enum cast is unchecked, so undefined Ids pass through.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;
    }
}
