/*
 * Four-band equalizer values keyed by band, with a default check, reset and save, and a call that
 * adds relative band values.
 */
using Foundation.Core.BusinessLayer;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;

namespace DRALADEX.Core.Services.UDSF
{
    public interface IFourBandEqualizerService
    {
        IDictionary<EnumFourBandEqualizer, int> FourBandEqualizer { get; set; }

        bool IsDefault { get; }

        void Reset();

        void Save();

        void AddRelativeFourBand(IDictionary<EnumFourBandEqualizer, int> relativeFourBand);
    }
}
