/*
 * Maps an ear side to one command byte: Left gives 0x80, Right gives 0x81, and any other enum
 * value gives 0.
 */
using Foundation.Core.BusinessLayer.Configuration;

namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class BatteryStatusAcousticCommand : AcousticCommandBase
    {
        private EnumEarSide _earSide;

        public BatteryStatusAcousticCommand(EnumEarSide earSide)
        {
            _earSide = earSide;
        }

        public override byte GetAcousticCommandValue()
        {
            switch (_earSide)
            {
                case EnumEarSide.Left:
                    return 0x80;
                case EnumEarSide.Right:
                    return 0x81;
                default:
                    // Unlisted sides fall through to 0 rather than throwing.
                    return 0;
            }
        }
    }
}
