using System.Collections.Generic;

namespace Component.Benchmark.Interfaces
{
    /// <summary>
    /// Where finished measurements go.
    /// </summary>
    public interface IPerformanceSink
    {
        void Write(string category, string measurementName, IEnumerable<Snapshot> snapshots);
    }
}
