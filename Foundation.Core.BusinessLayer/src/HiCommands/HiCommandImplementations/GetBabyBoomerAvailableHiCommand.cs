/*
 * Stores a ProgramId next to the target ear side, which comes from the aids or an explicit
 * EnumEarSide.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads whether the baby boomer mode is available in a program.
    /// </summary>
    public class GetBabyBoomerAvailableHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right has no default here, so both aid arguments must be written, null for an absent
        /// side.
        /// </summary>
        public GetBabyBoomerAvailableHiCommand(IBasicHearingAid left, IBasicHearingAid right, ProgramId programId)
            : base(left, right)
        {
            ProgramId = programId;
        }

        public GetBabyBoomerAvailableHiCommand(EnumEarSide earSide, ProgramId programId)
            : base(earSide)
        {
            ProgramId = programId;
        }

        public ProgramId ProgramId { get; }
    }
}
