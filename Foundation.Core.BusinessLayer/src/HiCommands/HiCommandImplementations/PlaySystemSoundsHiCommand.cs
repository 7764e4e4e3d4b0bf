/*
 * Setter command whose only payload is a byte sound identifier, stored by both constructors after
 * targeting is handed to HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Plays a system sound.
    /// </summary>
    public class PlaySystemSoundsHiCommand : HiCommandBase
    {
        public PlaySystemSoundsHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte systemSoundId)
            : base(left, right)
        {
            SystemSoundId = systemSoundId;
        }

        public PlaySystemSoundsHiCommand(EnumEarSide earSide, byte systemSoundId)
            : base(earSide)
        {
            SystemSoundId = systemSoundId;
        }

        /// <summary>
        /// The byte type bounds the id to 0 through 255; no other validation happens here.
        /// </summary>
        public byte SystemSoundId { get; }
    }
}
