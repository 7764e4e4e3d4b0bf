using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.DataStructures.ChannelGain
{
    /// <summary>
    /// Gain values read in parts: each read appends its values.
    /// </summary>
    public class GainValueCollection
    {
        public IEnumerable<GainValue> GainValues { get; set; } = new List<GainValue>();
    }
}
