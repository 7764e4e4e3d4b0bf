/*
 * Adds 0x30 to the tinitus volume to form the command byte; e.g. volume 5 gives 0x35, and sums
 * past 0xFF wrap.
 */
namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class TinitusAcousticCommand : AcousticCommandBase
    {
        private byte _tinitusVolume;

        public TinitusAcousticCommand(byte tinitusVolume)
        {
            _tinitusVolume = tinitusVolume;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) (_tinitusVolume + 0x30);
        }
    }
}
