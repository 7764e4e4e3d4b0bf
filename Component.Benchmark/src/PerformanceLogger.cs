/*
 * Keeps one measurement at a time. StartMeasurement stores the name and timeout in fields and
 * starts the strategy, and CreateSnapshot adds points to it. StopMeasurement stops the strategy
 * and hands its snapshots to the sink under the name of the TCategory type. WriteSnapshots skips
 * both the strategy and the timeout.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;

namespace Component.Benchmark
{
    public class PerformanceLogger<TCategory, TStrategy, TSink> : IPerformanceLogger<TCategory, TStrategy, TSink>
        where TStrategy : IMeasurementStrategy
        where TSink : IPerformanceSink
    {
        private readonly TStrategy _strategy;
        private readonly TSink _sink;
        private string _measurementName;
        private int _timeoutInMs = -1;

        public PerformanceLogger(TStrategy strategy, TSink sink)
        {
            _strategy = strategy;
            _sink = sink;
        }

        public void StartMeasurement(string measurementName, int timeoutInMs = -1, string measurementSegment = null)
        {
            _measurementName = measurementName;
            _timeoutInMs = timeoutInMs;
            _strategy.Start(measurementSegment);
        }

        public Task CreateSnapshot(string label)
        {
            _strategy.Snapshot(label);
            return Task.CompletedTask;
        }

        public Task StopMeasurement(string measurementSegment = null)
        {
            // Stopping when no measurement is active, for example a second stop, writes nothing.
            if (!_strategy.IsActive)
            {
                return Task.CompletedTask;
            }

            _strategy.Stop(measurementSegment);
            var snapshots = _strategy.Snapshots;
            // The duration is the last snapshot's Elapsed, and with no snapshots it counts as 0
            // and is written. For example, a timeout of 500 with a last snapshot at 620 ms drops
            // the measurement, while a timeout of -1 or any other negative keeps it.
            var took = snapshots.Count == 0 ? 0 : snapshots[snapshots.Count - 1].Elapsed.TotalMilliseconds;
            if (_timeoutInMs < 0 || took <= _timeoutInMs)
            {
                _sink.Write(typeof(TCategory).Name, _measurementName, snapshots);
            }

            return Task.CompletedTask;
        }

        public void WriteSnapshots(string measurementName, IEnumerable<Snapshot> snapshots)
        {
            _sink.Write(typeof(TCategory).Name, measurementName, snapshots);
        }
    }
}
