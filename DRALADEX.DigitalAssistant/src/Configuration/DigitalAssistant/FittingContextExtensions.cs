/*
 * Lets a FittingContext be filled in a chain, as in
 * ctx.WithGainLimit(limit).WithChannelGain(gains): each method sets one property on the passed
 * instance and returns that same instance.
 */
using System.Collections.Generic;
using Component.DigitalAssistant.Wrapper.Model;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public static class FittingContextExtensions
    {
        public static FittingContext WithGainLimit(this FittingContext fittingContext, GainLimit gainLimit)
        {
            fittingContext.GainLimit = gainLimit;
            return fittingContext;
        }
        public static FittingContext WithChannelGain(this FittingContext fittingContext, IEnumerable<int> physicalGains)
        {
            fittingContext.ChannelGain = physicalGains;
            return fittingContext;
        }
    }
}
