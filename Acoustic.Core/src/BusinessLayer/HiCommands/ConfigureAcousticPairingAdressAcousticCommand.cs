/*
 * Passes the caller's pairing address byte through unchanged as the command value, and marks the
 * command as broadcast when it is constructed.
 */
namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class ConfigureAcousticPairingAdressAcousticCommand : AcousticCommandBase
    {
        private readonly byte _pairingAdress;

        public ConfigureAcousticPairingAdressAcousticCommand(byte pairingAdress)
        {
            IsBroadcastCommand = true;
            _pairingAdress = pairingAdress;
        }

        public override byte GetAcousticCommandValue()
        {
            return _pairingAdress;
        }
    }
}
