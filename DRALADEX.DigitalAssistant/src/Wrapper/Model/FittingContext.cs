/*
 * Fitting data: a sequence of channel gains and the gain limit.
 */
using System.Collections.Generic;


namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    public class FittingContext
    {
        public IEnumerable<int> ChannelGain { get; set; }

        public GainLimit GainLimit { get; set; }
    }
}
