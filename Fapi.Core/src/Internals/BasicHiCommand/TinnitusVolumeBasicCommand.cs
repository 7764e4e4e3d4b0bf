/*
 * Basic command for tinnitus volume: its request is the code byte 7 followed by the volume, which
 * the factory has already inverted.
 */
namespace Fapi.Core.Internals.BasicHiCommand
{
    internal class TinnitusVolumeBasicCommand : BasicHiCommandBase
    {
        private readonly byte _tinnitusVolume;

        public TinnitusVolumeBasicCommand(byte tinnitusVolume)
            : base()
        {
            _tinnitusVolume = tinnitusVolume;
        }

        public override byte[] GetBasicCommandRequest()
        {
            return new byte[] { 7, _tinnitusVolume };
        }
    }
}
