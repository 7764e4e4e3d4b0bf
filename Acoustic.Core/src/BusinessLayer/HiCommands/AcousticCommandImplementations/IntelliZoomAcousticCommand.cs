/*
 * Casts the IntelliZoom value to a byte and adds it to 0x70, so position 4 gives 0x74. Values
 * above 15 leave the CommandIZoom range.
 */
using Acoustic.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Intelli Zoom
    /// </summary>
    internal class IntelliZoomAcousticCommand : AcousticCommandBase
    {
        private readonly byte _intelliZoom;

        public IntelliZoomAcousticCommand(IntelliZoom intelliZoom)
        {
            _intelliZoom = (byte)intelliZoom;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) ((byte) CommandIZoom.UctIzoom_1DAbs00 + _intelliZoom);
        }
    }
}
