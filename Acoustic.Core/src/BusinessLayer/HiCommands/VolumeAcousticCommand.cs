/*
 * Offsets the volume by 0x10 to form the command byte, so steps 0 to 15 map to 0x10 through 0x1F;
 * the range itself is not checked.
 */
namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class VolumeAcousticCommand : AcousticCommandBase
    {
        private byte _volume;

        public VolumeAcousticCommand(byte volume)
        {
            _volume = volume;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) (_volume + 0x10); // VolumeSteps from 0 to 15
        }
    }
}
