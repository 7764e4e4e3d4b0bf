/*
 * Records labelled snapshots on one Stopwatch timeline, under a lock. Start clears the list,
 * restarts the clock and adds the start label. Snapshot adds points only while the timeline is
 * active, and Stop adds the end label and freezes the clock.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Component.Benchmark.Interfaces;

namespace Component.Benchmark.Strategies
{
    /// <summary>
    /// Snapshots on one timeline: each holds the time since Start.
    /// </summary>
    public class TimelineMeasurementStrategy : IMeasurementStrategy
    {
        private readonly object _lock = new object();
        private readonly Stopwatch _stopwatch = new Stopwatch();
        private readonly List<Snapshot> _snapshots = new List<Snapshot>();

        public bool IsActive { get; private set; }

        public IReadOnlyList<Snapshot> Snapshots
        {
            get
            {
                lock (_lock)
                {
                    // Callers get a copy, so later adds never change a list they already hold.
                    return _snapshots.ToArray();
                }
            }
        }

        /// <summary>
        /// Starts a new timeline; the snapshots of an earlier one are dropped.
        /// </summary>
        public void Start(string segment)
        {
            lock (_lock)
            {
                _snapshots.Clear();
                _stopwatch.Restart();
                IsActive = true;
                Add(segment);
            }
        }

        public void Snapshot(string label)
        {
            lock (_lock)
            {
                if (IsActive)
                {
                    Add(label);
                }
            }
        }

        public void Stop(string segment)
        {
            lock (_lock)
            {
                if (!IsActive)
                {
                    return;
                }

                // The end label is added before the clock stops, so its time is the final
                // duration.
                Add(segment);
                _stopwatch.Stop();
                IsActive = false;
            }
        }

        private void Add(string label)
        {
            // A null label adds nothing, so Start(null) and Stop(null) leave no start or end
            // point, and the list can even stay empty.
            if (label != null)
            {
                _snapshots.Add(new Snapshot(label, _stopwatch.Elapsed));
            }
        }
    }
}
