/*
 * Basic command for volume: its request is the code byte 4 followed by the volume byte the factory
 * already inverted.
 */
namespace Fapi.Core.Internals.BasicHiCommand
{
    internal class VolumeBasicCommand : BasicHiCommandBase
    {
        private readonly byte _volume;

        public VolumeBasicCommand(byte volume)
            : base()
        {
            _volume = volume;
        }

        public override byte[] GetBasicCommandRequest()
        {
            return new byte[] { 4, _volume };
        }
    }
}
