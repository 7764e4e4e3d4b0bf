/*
 * Returns the CommandEnum member for go-to-standby or for wake as the command byte, depending on
 * the stored flag.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class StandByAcousticCommand : AcousticCommandBase
    {
        private bool _standByEnabledStatus;

        public StandByAcousticCommand(bool standByEnabledStatus)
       {
           _standByEnabledStatus = standByEnabledStatus;
       }

       public override byte GetAcousticCommandValue()
       {
        var command = _standByEnabledStatus ? CommandEnum.UctStbyGoto : CommandEnum.UctStbyWake;

        // A wake request sets SuspendSniffingBeforeExecution as a side effect of computing the
        // value. The flag is only set once this method has run, and it is never cleared here.
        if (!_standByEnabledStatus) //when trying to wakeup
        {
            SuspendSniffingBeforeExecution = true;
        }

        return (byte) command;
       }
    }
}
