using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping
{
    /// <summary>
    /// Offsets per frequency band for each sound class of class based frequency shaping.
    /// </summary>
    public class ClassBasedFrequencyOffsetDto
    {
        public IDictionary<ClassBasedFrequencyBands, int> Relax { get; set; }

        public IDictionary<ClassBasedFrequencyBands, int> Challenging { get; set; }

        public IDictionary<ClassBasedFrequencyBands, int> Music { get; set; }

        public IDictionary<ClassBasedFrequencyBands, int> Car { get; set; }
    }
}
