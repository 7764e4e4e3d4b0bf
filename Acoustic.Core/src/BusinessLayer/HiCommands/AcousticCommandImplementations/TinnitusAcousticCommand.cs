/*
 * Builds the tinnitus volume byte as 0x30 plus the volume, summing as an int before the byte cast.
 * For example, volume 10 gives 0x3A, and volumes above 15 leave the CommandTinnitus range.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Tinnitus
    /// </summary>
    internal class TinnitusAcousticCommand : AcousticCommandBase
    {
        private readonly byte _tinnitusVolume;

        public TinnitusAcousticCommand(byte tinnitusVolume)
        {
            _tinnitusVolume = tinnitusVolume;
        }

        public override byte GetAcousticCommandValue()
        {
            const int constPosition = (int)CommandTinnitus.UctTinVolAbs00;
            return (byte) (constPosition + _tinnitusVolume);
        }
    }
}
