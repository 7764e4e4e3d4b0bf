/*
 * Request object for reading the four band level meter, aimed at hearing aid objects or one ear
 * side, carrying the FourBandLevelMeter object that receives the levels.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the four band level meter into FourBandLevelMeter.
    /// </summary>
    public class GetFourBandLevelMeterHiCommand : HiCommandBase
    {
        public GetFourBandLevelMeterHiCommand(IBasicHearingAid left, IBasicHearingAid right, FourBandLevelMeter fourBandLevelMeter)
            : base(left, right)
        {
            FourBandLevelMeter = fourBandLevelMeter;
        }

        public GetFourBandLevelMeterHiCommand(EnumEarSide earSide, FourBandLevelMeter fourBandLevelMeter)
            : base(earSide)
        {
            FourBandLevelMeter = fourBandLevelMeter;
        }

        /// <summary>
        /// Named after its own type; set once from the constructor argument, get-only, and stored
        /// without a null check.
        /// </summary>
        public FourBandLevelMeter FourBandLevelMeter { get; }
    }
}
