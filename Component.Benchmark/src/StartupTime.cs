using System.Collections.Generic;
using Component.Benchmark.Strategies;

namespace Component.Benchmark
{
    /// <summary>
    /// The app-wide timeline from the process start to the first screens and the first connection.
    /// </summary>
    public static class StartupTime
    {
        private static readonly TimelineMeasurementStrategy Timeline = new TimelineMeasurementStrategy();

        public static bool IsActive => Timeline.IsActive;

        public static IReadOnlyList<Snapshot> Snapshots => Timeline.Snapshots;

        public static void StartMeasurement(string segment) => Timeline.Start(segment);

        public static void CreateSnapshot(string label) => Timeline.Snapshot(label);

        public static void StopMeasurement(string segment) => Timeline.Stop(segment);
    }
}
