using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="FourBandEqualizerHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class FourBandEqualizerHiCommandBuilder : HiCommandBuilderBase<FourBandEqualizerHiCommandBuilder>
    {
        private IDictionary<EnumFourBandEqualizer, int> _fourBandEqualizer;

        public FourBandEqualizerHiCommandBuilder WithFourBandEqualizerValue(IDictionary<EnumFourBandEqualizer, int> value)
        {
            _fourBandEqualizer = value;
            return this;
        }

        public FourBandEqualizerHiCommand Build() =>
            HasHearingAids
                ? new FourBandEqualizerHiCommand(Left, Right, _fourBandEqualizer)
                : new FourBandEqualizerHiCommand(EarSide, _fourBandEqualizer);
    }
}
