/*
 * Names one configuration frame by a byte index and the ear side to read it from; the frame number
 * is kept exactly as passed, without range checks.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Requests one frame of the configuration file.
    /// </summary>
    public class ConfigFileHiCommand : HiCommandBase
    {
        /// <summary>
        /// With left null, right alone sets the ear side from its Side.
        /// </summary>
        public ConfigFileHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte configFrame)
            : base(left, right)
        {
            ConfigFrame = configFrame;
        }

        public ConfigFileHiCommand(EnumEarSide earSide, byte configFrame)
            : base(earSide)
        {
            ConfigFrame = configFrame;
        }

        public byte ConfigFrame { get; }
    }
}
