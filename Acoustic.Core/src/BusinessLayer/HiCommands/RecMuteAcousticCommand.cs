/*
 * Picks the CommandEnum member for mute when the stored flag is true and for unmute when it is
 * false, and returns that member's value as the command byte.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class RecMuteAcousticCommand : AcousticCommandBase
    {
        private bool _recMuteState;

        public RecMuteAcousticCommand(bool recMuteState)
        {
            _recMuteState = recMuteState;
        }

        public override byte GetAcousticCommandValue()
        {
            var command = _recMuteState ? CommandEnum.UctRecMute : CommandEnum.UctRecUnmute;
            return (byte) command;
        }
    }
}
