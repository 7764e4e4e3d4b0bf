/*
 * Pairs one system sound identifier with an on or off flag and a target ear side; the hearing-aid
 * constructor derives the side through HiCommandBase, the other takes it directly.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Enables or disables a system sound.
    /// </summary>
    public class EnableSystemSoundsHiCommand : HiCommandBase
    {
        public EnableSystemSoundsHiCommand(IBasicHearingAid left, IBasicHearingAid right, EnumSystemSoundsState systemSoundId, bool enable)
            : base(left, right)
        {
            SystemSoundId = systemSoundId;
            // One command switches exactly one sound; several sounds need several commands.
            Enable = enable;
        }

        public EnableSystemSoundsHiCommand(EnumEarSide earSide, EnumSystemSoundsState systemSoundId, bool enable)
            : base(earSide)
        {
            SystemSoundId = systemSoundId;
            Enable = enable;
        }

        public EnumSystemSoundsState SystemSoundId { get; }

        public bool Enable { get; }
    }
}
