/*
 * Always sends CFG_ARC_PAIR_EN (0x62). The constructor marks it as a broadcast command, so the
 * flag is already set before any caller can read it.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    ///  Represents Enable Pairing Listening
    /// </summary>
    internal class EnableAcousticPairingListeningAcousticCommand : AcousticCommandBase
    {
        public EnableAcousticPairingListeningAcousticCommand()
        {
            IsBroadcastCommand = true;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) Command.CFG_ARC_PAIR_EN;
        }
    }
}
