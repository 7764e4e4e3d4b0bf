// Stand-in for Microsoft.AppCenter.Crashes' Crashes: once started and while enabled, each handled
// error is recorded in crashes.log (see LocalRecord).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        /// <summary>
        /// Held in memory only, so each launch starts enabled; App Center persists this setting.
        /// </summary>
        private static volatile bool _enabled = true;

        internal static bool Started { get; set; }

        public static Task SetEnabledAsync(bool enabled)
        {
            _enabled = enabled;
            return Task.CompletedTask;
        }

        public static Task<bool> IsEnabledAsync() => Task.FromResult(_enabled);

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (!Started || !_enabled)
                return;

            var propertyText = properties == null
                ? string.Empty
                : string.Join("\t", properties.Select(p => $"{p.Key}={p.Value}"));
            LocalRecord.Append("crashes.log", $"{exception}\t{propertyText}".Replace(Environment.NewLine, " | "));
        }
    }
}
