/*
 * Maps the mute flag to one of two fixed bytes: true gives UctRecMute (0x5A) and false gives
 * UctRecUnmute (0x5B). The choice is made each time the value is requested.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Rec Mute
    /// </summary>
    internal class RecMuteAcousticCommand : AcousticCommandBase
    {
        private readonly bool _recMuteState;

        public RecMuteAcousticCommand(bool recMuteState)
        {
            _recMuteState = recMuteState;
        }

        public override byte GetAcousticCommandValue()
        {
            Command command = _recMuteState ? Command.UctRecMute : Command.UctRecUnmute;
            return (byte) command;
        }
    }
}
