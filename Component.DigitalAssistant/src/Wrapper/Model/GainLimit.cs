/*
 * Holds one broadband gain limit plus a sequence of integer offsets.
 */
using System.Collections.Generic;

namespace Component.DigitalAssistant.Wrapper.Model
{
	public class GainLimit
	{
		public int BroadbandGainLimit { get; set; }

        public IEnumerable<int> GainLimitOffsets { get; set; }
    }
}
