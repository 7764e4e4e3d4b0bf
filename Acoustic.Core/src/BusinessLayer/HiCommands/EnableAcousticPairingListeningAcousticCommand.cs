/*
 * Returns the fixed byte 0x62 as its command value; its only state is the broadcast flag set at
 * construction.
 */
namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class EnableAcousticPairingListeningAcousticCommand : AcousticCommandBase
    {
        public EnableAcousticPairingListeningAcousticCommand()
        {
            IsBroadcastCommand = true;
        }

        public override byte GetAcousticCommandValue()
        {
            return 0x62;
        }
    }
}
