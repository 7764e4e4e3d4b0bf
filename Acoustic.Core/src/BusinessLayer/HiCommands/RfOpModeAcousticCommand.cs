/*
 * Picks the CommandEnum member for radio on when the stored flag is true and for radio off when it
 * is false, and returns that member's value as the command byte.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class RfOpModeAcousticCommand : AcousticCommandBase
    {
        private bool _rfEnabledStatus;

        public RfOpModeAcousticCommand(bool rfEnabledStatus)
        {
            _rfEnabledStatus = rfEnabledStatus;
        }

        public override byte GetAcousticCommandValue()
        {
            var command = _rfEnabledStatus ? CommandEnum.UctRfOn : CommandEnum.UctRfOff;
            return (byte) command;
        }
    }
}
