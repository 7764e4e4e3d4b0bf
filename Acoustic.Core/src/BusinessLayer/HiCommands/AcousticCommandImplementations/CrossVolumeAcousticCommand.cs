/*
 * Builds the absolute CROS volume byte as 0xB0 plus the level; for example, level 7 gives 0xB7.
 * Levels above 15 run past CrosVC_Abs_15, so 16 gives 0xC0.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Cross Volume
    /// </summary>
    internal class CrossVolumeAcousticCommand : AcousticCommandBase
    {
        private readonly byte _crosVolume;

        public CrossVolumeAcousticCommand(byte crosVolume)
        {
            _crosVolume = crosVolume;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) ((byte) CommandCrosVolume.CrosVC_Abs_00 + _crosVolume);
        }
    }
}
