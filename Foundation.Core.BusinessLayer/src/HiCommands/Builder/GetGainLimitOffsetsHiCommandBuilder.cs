using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetGainLimitOffsetsHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetGainLimitOffsetsHiCommandBuilder : HiCommandBuilderBase<GetGainLimitOffsetsHiCommandBuilder>
    {
        private GainValueCollection _gainValueCollection = new GainValueCollection();

        public GetGainLimitOffsetsHiCommand Build() =>
            HasHearingAids
                ? new GetGainLimitOffsetsHiCommand(Left, Right, _gainValueCollection)
                : new GetGainLimitOffsetsHiCommand(EarSide, _gainValueCollection);
    }
}
