/*
 * Adds 0x20 to the balance value to form the command byte, so 0 maps to 0x20 and values above 0xDF
 * wrap past 0xFF.
 */
namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class SoundBalanceAcousticCommand : AcousticCommandBase
    {
        private byte _soundBalanceValue;

        public SoundBalanceAcousticCommand(byte soundBalanceValue)
        {
            _soundBalanceValue = soundBalanceValue;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) (_soundBalanceValue + 0x20);
        }
    }
}
