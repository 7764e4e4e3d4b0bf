/*
 * Pairs a program with an on or off flag for the tinnitus noiser microphone, with the target aids
 * or ear side taken by HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Enables or disables the tinnitus noiser microphone in a program.
    /// </summary>
    public class SetTinnitusNoiserMicHiCommand : HiCommandBase
    {
        public SetTinnitusNoiserMicHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program, bool availability)
            : base(left, right)
        {
            // Stored without a null check; a null program only fails once ProgramId is read.
            Program = program;
            Availability = availability;
        }

        public SetTinnitusNoiserMicHiCommand(EnumEarSide earSide, Program program, bool availability)
            : base(earSide)
        {
            Program = program;
            Availability = availability;
        }

        /// <summary>
        /// ProgramId below is an unchecked enum cast of Program.Id, so an Id with no defined slot
        /// is passed on as is.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;

        /// <summary>
        /// The flag affects only the program above, so each slot needs its own command.
        /// </summary>
        public bool Availability { get; }
    }
}
