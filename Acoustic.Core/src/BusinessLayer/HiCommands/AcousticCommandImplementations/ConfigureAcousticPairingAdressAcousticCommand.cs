/*
 * Sends a caller-chosen pairing address byte unchanged as a broadcast command. No range check is
 * made here, so the caller must pass a valid address, such as 0x00–0x0F from CommandPairing.
 */
namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents PairingAddress for Hi device
    /// </summary>
    internal class ConfigureAcousticPairingAdressAcousticCommand : AcousticCommandBase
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
