/*
 * Converts the IntelliZoom value to a byte and adds 0x70 to form the command byte; sums past 0xFF
 * wrap.
 */
using Foundation.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class IntelliZoomAcousticCommand : AcousticCommandBase
    {
        private byte _intelliZoom;

        public IntelliZoomAcousticCommand(IntelliZoom intelliZoom)
        {
            _intelliZoom = (byte) intelliZoom;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) (_intelliZoom + 0x70);
        }
    }
}
