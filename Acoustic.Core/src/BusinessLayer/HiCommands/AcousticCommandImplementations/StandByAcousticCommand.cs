/*
 * Returns UctStbyGoto (0x50) when standby is requested and UctStbyWake (0x51) otherwise.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents StandBy
    /// </summary>
    internal class StandByAcousticCommand : AcousticCommandBase
    {
        private readonly bool _standByEnabledStatus;

        public StandByAcousticCommand(bool standByEnabledStatus)
        {
            _standByEnabledStatus = standByEnabledStatus;
        }

        public override byte GetAcousticCommandValue()
        {
            if (!_standByEnabledStatus)
            {
                // Only the wake path sets SuspendSniffingBeforeExecution, and it does so as a side
                // effect of this call. This class therefore does not set the flag until the value
                // has been read once.
                SuspendSniffingBeforeExecution = true;
                return (byte)Command.UctStbyWake;
            }
            return (byte)Command.UctStbyGoto;
        }
    }
}
