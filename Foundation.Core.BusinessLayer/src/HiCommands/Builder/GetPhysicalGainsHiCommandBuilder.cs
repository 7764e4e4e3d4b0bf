using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetPhysicalGainsHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetPhysicalGainsHiCommandBuilder : HiCommandBuilderBase<GetPhysicalGainsHiCommandBuilder>
    {
        private GainValueCollection _gainValueCollection = new GainValueCollection();

        public GetPhysicalGainsHiCommand Build() =>
            HasHearingAids
                ? new GetPhysicalGainsHiCommand(Left, Right, _gainValueCollection)
                : new GetPhysicalGainsHiCommand(EarSide, _gainValueCollection);
    }
}
