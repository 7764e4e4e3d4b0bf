using System.Collections.Generic;

namespace Component.Benchmark.Interfaces
{
    /// <summary>
    /// How a measurement collects its snapshots.
    /// </summary>
    public interface IMeasurementStrategy
    {
        bool IsActive { get; }

        IReadOnlyList<Snapshot> Snapshots { get; }

        void Start(string segment);

        void Snapshot(string label);

        void Stop(string segment);
    }
}
