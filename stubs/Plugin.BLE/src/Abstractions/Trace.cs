// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.Trace, the plugin's trace sink. The program sets
// TraceImplementation to route the adapter's trace lines into its log.
using System;

namespace Plugin.BLE.Abstractions
{
    public static class Trace
    {
        public static Action<string, object[]> TraceImplementation { get; set; }

        public static void Message(string format, params object[] args)
        {
            TraceImplementation?.Invoke(format, args);
        }
    }
}
