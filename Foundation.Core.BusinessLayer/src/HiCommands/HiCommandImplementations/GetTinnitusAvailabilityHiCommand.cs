/*
 * Read command scoped to one program: each constructor stores the Program after the base call, and
 * ProgramId is recomputed from Program.Id on every access rather than cached.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads whether the tinnitus noiser is available in a program.
    /// </summary>
    public class GetTinnitusAvailabilityHiCommand : HiCommandBase
    {
        public GetTinnitusAvailabilityHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program)
            : base(left, right)
        {
            Program = program;
        }

        public GetTinnitusAvailabilityHiCommand(EnumEarSide earSide, Program program)
            : base(earSide)
        {
            Program = program;
        }

        /// <summary>
        /// The cast in ProgramId is unchecked, so an Id with no matching EnumProgramId member still
        /// passes through as its raw value.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;
    }
}
