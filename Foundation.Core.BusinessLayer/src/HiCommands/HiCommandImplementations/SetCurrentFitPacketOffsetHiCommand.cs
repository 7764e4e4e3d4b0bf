/*
 * Carries an unsigned offset for the next fit packet read, targeted at aid objects or at an ear
 * side through HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the offset the next fit packet is read from.
    /// </summary>
    public class SetCurrentFitPacketOffsetHiCommand : HiCommandBase
    {
        public SetCurrentFitPacketOffsetHiCommand(IBasicHearingAid left, IBasicHearingAid right, uint offset)
            : base(left, right)
        {
            Offset = offset;
        }

        public SetCurrentFitPacketOffsetHiCommand(EnumEarSide earSide, uint offset)
            : base(earSide)
        {
            Offset = offset;
        }

        /// <summary>
        /// Unsigned, so no negative offset can be expressed; zero is accepted like any other value.
        /// </summary>
        public uint Offset { get; }
    }
}
