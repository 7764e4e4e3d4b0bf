using System.Collections.Generic;
using System.Linq;

namespace Foundation.Core.Models
{
    /// <summary>
    /// Channel gains of the active program read for the mask mode: the number of logical gain
    /// channels (ordered from low to high frequency) and the gain in dB of each channel.
    /// </summary>
    public class MaskModeInformation
    {
        /// <summary>
        /// A face mask damps speech mostly in the upper frequencies; the highest channel gets this
        /// much more gain (dB), the lower half of the channels none.
        /// </summary>
        private const double MaxMaskCompensationDb = 6.0;

        public MaskModeInformation(int numberOfChannels, IEnumerable<double> channelGainSteps)
        {
            NumberOfChannels = numberOfChannels;
            ChannelGainSteps = channelGainSteps?.ToList() ?? new List<double>();
        }

        public int NumberOfChannels { get; }

        public IReadOnlyList<double> ChannelGainSteps { get; }

        /// <summary>
        /// Gains to write with the mask mode on: the read gains of the first
        /// <see cref="NumberOfChannels"/> channels, the upper half raised in a ramp up to
        /// <see cref="MaxMaskCompensationDb"/> at the highest channel.
        /// </summary>
        public IList<double> CalculateMaskModeChannelGain()
        {
            var gains = ChannelGainSteps.Take(NumberOfChannels).ToList();
            var firstRaised = gains.Count / 2;
            var raisedCount = gains.Count - firstRaised;
            for (var i = firstRaised; i < gains.Count; i++)
            {
                gains[i] += MaxMaskCompensationDb * (i - firstRaised + 1) / raisedCount;
            }

            return gains;
        }
    }
}
