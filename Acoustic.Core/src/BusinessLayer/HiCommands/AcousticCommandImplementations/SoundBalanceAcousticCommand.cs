/*
 * Builds the absolute sound balance byte as 0x20 plus the step; for example, step 15 gives 0x2F.
 * Steps above 15 reach 0x30 and beyond, which is the CommandTinnitus range.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represent Sound Balance
    /// </summary>
    internal class SoundBalanceAcousticCommand : AcousticCommandBase
    {
        private readonly byte _soundBalanceValue;

        public SoundBalanceAcousticCommand(byte soundBalanceValue)
        {
            _soundBalanceValue = soundBalanceValue;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) ((byte) CommandSoundBalance.UctSbAbs00 + _soundBalanceValue);
        }
    }
}
