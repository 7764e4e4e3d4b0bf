using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetFourBandLevelMeterHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetFourBandLevelMeterHiCommandBuilder : HiCommandBuilderBase<GetFourBandLevelMeterHiCommandBuilder>
    {
        private FourBandLevelMeter _fourBandLevelMeter = new FourBandLevelMeter();

        public GetFourBandLevelMeterHiCommand Build() =>
            HasHearingAids
                ? new GetFourBandLevelMeterHiCommand(Left, Right, _fourBandLevelMeter)
                : new GetFourBandLevelMeterHiCommand(EarSide, _fourBandLevelMeter);
    }
}
