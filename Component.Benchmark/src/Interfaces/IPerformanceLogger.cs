using System.Collections.Generic;
using System.Threading.Tasks;

namespace Component.Benchmark.Interfaces
{
    /// <summary>
    /// Times one measurement at a time for <typeparamref name="TCategory"/>: snapshots are taken
    /// with <typeparamref name="TStrategy"/>, the result goes to <typeparamref name="TSink"/>.
    /// </summary>
    public interface IPerformanceLogger<TCategory, TStrategy, TSink>
        where TStrategy : IMeasurementStrategy
        where TSink : IPerformanceSink
    {
        /// <summary>
        /// A measurement that is not stopped within <paramref name="timeoutInMs"/> is not written; -1 waits forever.
        /// </summary>
        void StartMeasurement(string measurementName, int timeoutInMs = -1, string measurementSegment = null);

        Task CreateSnapshot(string label);

        Task StopMeasurement(string measurementSegment = null);

        void WriteSnapshots(string measurementName, IEnumerable<Snapshot> snapshots);
    }
}
