/*
 * A broadband gain limit together with a sequence of gain limit offsets.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    public class GainLimit
    {
        public int BroadbandGainLimit { get; set; }

        public IEnumerable<int> GainLimitOffsets { get; set; }
    }
}
