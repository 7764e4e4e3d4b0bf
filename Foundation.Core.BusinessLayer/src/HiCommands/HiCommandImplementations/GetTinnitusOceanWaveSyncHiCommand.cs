/*
 * Carries the target plus the program to query; ProgramId turns that program's Id into the slot
 * enum each time it is read.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the tinnitus ocean wave sync of a program.
    /// </summary>
    public class GetTinnitusOceanWaveSyncHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right is required in this overload.
        /// </summary>
        public GetTinnitusOceanWaveSyncHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program)
            : base(left, right)
        {
            Program = program;
        }

        public GetTinnitusOceanWaveSyncHiCommand(EnumEarSide earSide, Program program)
            : base(earSide)
        {
            Program = program;
        }

        /// <summary>
        /// The conversion is a plain enum cast, so it neither validates the Id nor fails on
        /// undefined values.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;
    }
}
