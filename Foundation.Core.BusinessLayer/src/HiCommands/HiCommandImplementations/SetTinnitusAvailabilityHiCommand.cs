/*
 * Pairs a program with an on or off flag for its tinnitus noiser; both constructors store the same
 * two values after HiCommandBase takes the target aids or ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Enables or disables the tinnitus noiser in a program.
    /// </summary>
    public class SetTinnitusAvailabilityHiCommand : HiCommandBase
    {
        public SetTinnitusAvailabilityHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program, bool availability)
            : base(left, right)
        {
            Program = program;
            Availability = availability;
        }

        public SetTinnitusAvailabilityHiCommand(EnumEarSide earSide, Program program, bool availability)
            : base(earSide)
        {
            Program = program;
            Availability = availability;
        }

        /// <summary>
        /// ProgramId below is a plain enum cast of Program.Id, which does not check that the Id
        /// matches a defined slot, and reading it throws NullReferenceException if a null program
        /// was passed in.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;

        /// <summary>
        /// The flag applies only to the program given above, so the same command type serves any
        /// slot.
        /// </summary>
        public bool Availability { get; }
    }
}
