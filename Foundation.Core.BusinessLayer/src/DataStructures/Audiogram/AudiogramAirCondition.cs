using System.Collections.Generic;
using System.Linq;

namespace Foundation.Core.BusinessLayer.DataStructures.Audiogram
{
    /// <summary>
    /// An air-conduction audiogram: the hearing level per frequency point.
    /// </summary>
    public class AudiogramAirCondition
    {
        public AudiogramAirCondition(IDictionary<AirConditionFrequencyPoints, int> airConditioningValues)
        {
            AirConditioningValues = airConditioningValues;
        }

        /// <summary>
        /// Takes the aid's raw vector: element i is the value of frequency point i + 1.
        /// </summary>
        public AudiogramAirCondition(IEnumerable<uint> values)
            : this(values.Select((value, i) => (Point: (AirConditionFrequencyPoints)(i + 1), Value: (int)value))
                         .ToDictionary(x => x.Point, x => x.Value))
        {
        }

        public IDictionary<AirConditionFrequencyPoints, int> AirConditioningValues { get; }
    }
}
