/*
 * Pairs a program with a single byte master gain for its tinnitus noiser, with the target aids or
 * ear side held by HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the tinnitus master gain of a program.
    /// </summary>
    public class SetTinnitusMasterGainHiCommand : HiCommandBase
    {
        public SetTinnitusMasterGainHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program, byte tinnitusMasterGainValue)
            : base(left, right)
        {
            Program = program;
            // The program is stored unchecked; if it is null, reading ProgramId throws
            // NullReferenceException.
            TinnitusMasterGainValue = tinnitusMasterGainValue;
        }

        public SetTinnitusMasterGainHiCommand(EnumEarSide earSide, Program program, byte tinnitusMasterGainValue)
            : base(earSide)
        {
            Program = program;
            TinnitusMasterGainValue = tinnitusMasterGainValue;
        }

        /// <summary>
        /// ProgramId below is derived by a plain enum cast of Program.Id; C# does not validate that
        /// cast, so out-of-range Ids pass through unchanged.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;

        /// <summary>
        /// A byte, so the gain can only be 0 to 255; no narrower limit is enforced here.
        /// </summary>
        public byte TinnitusMasterGainValue { get; }
    }
}
