/*
 * Basic command for sound balance: its request is the code byte 6 followed by the stored balance
 * value, unchanged from what the factory passed.
 */
namespace Fapi.Core.Internals.BasicHiCommand
{
    internal class SoundBalanceBasicCommand : BasicHiCommandBase
    {
        private readonly byte _soundBalanceVolume;

        public SoundBalanceBasicCommand(byte soundBalanceVolume)
            : base()
        {
            _soundBalanceVolume = soundBalanceVolume;
        }

        public override byte[] GetBasicCommandRequest()
        {
            return new byte[] { 6, _soundBalanceVolume };
        }
    }
}
