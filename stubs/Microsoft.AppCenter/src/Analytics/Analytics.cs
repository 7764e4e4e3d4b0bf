// Stand-in for Microsoft.AppCenter.Analytics' Analytics: once started and while enabled, each event
// with its properties is recorded in analytics.log (see LocalRecord).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        private static volatile bool _enabled = true;

        internal static bool Started { get; set; }

        public static Task SetEnabledAsync(bool enabled)
        {
            _enabled = enabled;
            return Task.CompletedTask;
        }

        public static Task<bool> IsEnabledAsync() => Task.FromResult(_enabled);

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!Started || !_enabled)
                return;

            var propertyText = properties == null
                ? string.Empty
                : string.Join("\t", properties.Select(p => $"{p.Key}={p.Value}"));
            LocalRecord.Append("analytics.log", $"{name}\t{propertyText}");
        }
    }
}
