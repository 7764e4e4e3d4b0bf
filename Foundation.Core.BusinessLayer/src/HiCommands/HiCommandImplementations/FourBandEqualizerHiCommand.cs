/*
 * Carries a map from equalizer band to integer value, plus the target ear side.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the four equalizer bands.
    /// </summary>
    public class FourBandEqualizerHiCommand : HiCommandBase
    {
        public FourBandEqualizerHiCommand(IBasicHearingAid left, IBasicHearingAid right, IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
            : base(left, right)
        {
            // The dictionary reference is kept, not copied; nothing checks that all four bands are
            // present, so a map with one key is accepted.
            FourBandEqualizer = fourBandEqualizer;
        }

        public FourBandEqualizerHiCommand(EnumEarSide earSide, IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
            : base(earSide)
        {
            FourBandEqualizer = fourBandEqualizer;
        }

        public IDictionary<EnumFourBandEqualizer, int> FourBandEqualizer { get; }
    }
}
