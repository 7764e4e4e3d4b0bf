/*
 * Builds the absolute volume byte as 0x10 plus the volume, so 0 gives 0x10 and 15 gives 0x1F.
 * Larger volumes run into the CommandSoundBalance codes at 0x20.
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Volume
    /// </summary>
    internal class VolumeAcousticCommand : AcousticCommandBase
    {
        private readonly byte _volume;

        public VolumeAcousticCommand(byte volume)
        {
            _volume = volume;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) ((byte) CommandVolume.UctVolAbs00 + _volume);
        }
    }
}
