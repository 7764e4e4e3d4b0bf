using System;

namespace Component.Benchmark
{
    /// <summary>
    /// A labelled point on a measurement's timeline.
    /// </summary>
    public class Snapshot
    {
        public Snapshot(string label, TimeSpan elapsed)
        {
            Label = label;
            Elapsed = elapsed;
        }

        public string Label { get; }

        /// <summary>
        /// Time since the measurement started.
        /// </summary>
        public TimeSpan Elapsed { get; }
    }
}
