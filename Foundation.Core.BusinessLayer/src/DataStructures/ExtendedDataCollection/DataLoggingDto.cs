/*
 * Holds one hearing aid's logged usage: unsigned counters, plus three lists and a per-step
 * dictionary that start out empty.
 */
using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection
{
    /// <summary>
    /// Usage data logged by a hearing aid.
    /// </summary>
    public class DataLoggingDto
    {
        public uint FbcActive { get; set; }

        public uint HpChanges { get; set; }

        public uint IntelliZoomLeft { get; set; }

        public uint IntelliZoomRight { get; set; }

        public uint OverallTime { get; set; }

        public uint VcChanges { get; set; }

        public uint ScChanges { get; set; }

        public uint Streaming { get; set; }

        /// <summary>
        /// The three collections start out empty, so a reader can add to them straight away; a
        /// setter can still replace them.
        /// </summary>
        public IList<uint> FbcFrequencyLocation { get; set; } = new List<uint>();

        public IList<uint> Level { get; set; } = new List<uint>();

        public IList<uint> Time { get; set; } = new List<uint>();

        public IDictionary<IntelliZoom, uint> IntelliZoomSteps { get; set; } = new Dictionary<IntelliZoom, uint>();
    }
}
