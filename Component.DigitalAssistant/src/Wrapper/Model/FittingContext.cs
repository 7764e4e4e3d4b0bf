/*
 * Holds per-channel gains and the gain limit.
 */
using System.Collections.Generic;

namespace Component.DigitalAssistant.Wrapper.Model
{
	public class FittingContext
	{
		public IEnumerable<int> ChannelGain { get; set; }

		public GainLimit GainLimit { get; set; }
	}
}
