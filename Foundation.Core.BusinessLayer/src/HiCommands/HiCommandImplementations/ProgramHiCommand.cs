/*
 * Program switch request: each constructor forwards the target to HiCommandBase and stores a raw
 * byte program id plus a SoundIndicator.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Switches to a hearing program.
    /// </summary>
    public class ProgramHiCommand : HiCommandBase
    {
        /// <summary>
        /// The id is a plain byte, not EnumProgramId as in the tinnitus reads, so any value 0
        /// through 255 is accepted.
        /// </summary>
        public ProgramHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte programId, SoundIndicator soundIndicator)
            : base(left, right)
        {
            ProgramId = programId;
            SoundIndicator = soundIndicator;
        }

        public ProgramHiCommand(EnumEarSide earSide, byte programId, SoundIndicator soundIndicator)
            : base(earSide)
        {
            ProgramId = programId;
            SoundIndicator = soundIndicator;
        }

        public byte ProgramId { get; }

        /// <summary>
        /// Stored unchanged beside the id.
        /// </summary>
        public SoundIndicator SoundIndicator { get; }
    }
}
