/*
 * Exposes the user-settable tone settings (frequency, band spacing and broadcast level) as
 * read-write properties, with a reset to defaults.
 */
using Acoustic.Core.Internal.Models;
using Acoustic.Core.Models;

namespace Acoustic.Core.Contracts
{
    public interface IToneGenerationConfigurator
    {
        Frequency Frequency { get; set; }

        FrequencyBandSpace FrequencyBandSpace { get; set; }

        BroadcastLevel BroadcastLevel { get; set; }

        void ResetToDefault();
    }
}
