using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant
{
    /// <summary>
    /// Levels of the four band level meter.
    /// </summary>
    public class FourBandLevelMeter
    {
        public IDictionary<FourBandLevel, int> FourBandLevels { get; set; } = new Dictionary<FourBandLevel, int>();
    }
}
