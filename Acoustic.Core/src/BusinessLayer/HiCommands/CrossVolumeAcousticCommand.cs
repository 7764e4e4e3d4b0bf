/*
 * Offsets the cross-volume level by 0xB0 to form the command byte; the byte cast wraps, so 0x50
 * gives 0x00.
 */
namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class CrossVolumeAcousticCommand : AcousticCommandBase
    {
        private byte _crosVolume;

        public CrossVolumeAcousticCommand(byte crosVolume)
        {
            _crosVolume = crosVolume;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) (_crosVolume + 0xB0);
        }
    }
}
