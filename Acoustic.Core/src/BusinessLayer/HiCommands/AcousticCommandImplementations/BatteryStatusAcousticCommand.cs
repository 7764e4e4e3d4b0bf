/*
 * Picks the battery-status beep byte from the side of the hearing aid it was given: 0x80 for the
 * left side and 0x81 for the right, matching Command.PwmBatStatBeepL and PwmBatStatBeepR. The side
 * is read each time the value is requested, not when the object is built.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Battery Status
    /// </summary>
    internal class BatteryStatusAcousticCommand : AcousticCommandBase
    {
        private readonly IBasicHearingAid _earSide;

        public BatteryStatusAcousticCommand(IBasicHearingAid earSide)
        {
            _earSide = earSide;
        }

        public override byte GetAcousticCommandValue()
        {
            switch (_earSide.Side)
            {
                case Side.LeftSide:
                    return 0x80; // PwmBatStatBeepL 
                case Side.RightSide:
                    return 0x81; // PwmBatStatBeepR
                // Any other side yields 0, which is also the value of CommandPairing.CfgArcPair00.
                default:
                    return 0;
            }
        }
    }
}
