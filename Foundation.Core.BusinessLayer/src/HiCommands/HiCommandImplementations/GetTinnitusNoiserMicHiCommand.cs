/*
 * Program-scoped tinnitus read: each constructor calls the base first, then stores the Program,
 * from which ProgramId is cast afresh on every access.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the tinnitus noiser mic of a program.
    /// </summary>
    public class GetTinnitusNoiserMicHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right has no default.
        /// </summary>
        public GetTinnitusNoiserMicHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program)
            : base(left, right)
        {
            Program = program;
        }

        public GetTinnitusNoiserMicHiCommand(EnumEarSide earSide, Program program)
            : base(earSide)
        {
            Program = program;
        }

        /// <summary>
        /// Because ProgramId reads this property each time, it always reflects this Program's
        /// current Id; the cast adds no range check.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;
    }
}
