// Stand-in for the telecare backend's app-version check (GET api/app/versioncheck?pwd=…&brand=…&app=…&v=…&lang=…&os=…),
// which the app calls at every start.
using System;

namespace TelecareBackend
{
    /// <summary>
    /// Which app versions the backend asks to update (alert) or locks: a version below AlertBelow gets the alert with the
    /// message, one below LockBelow is locked as well; with neither set, every version runs on without a message.
    /// </summary>
    public class VersionCheck
    {
        public string AlertBelow { get; set; }

        public string LockBelow { get; set; }

        public string MessageTitle { get; set; }

        public string MessageText { get; set; }

        /// <summary>The answer for the app version the request names (its "v").</summary>
        public object Answer(string appVersion)
        {
            var islock = Below(appVersion, LockBelow);
            var isalert = islock || Below(appVersion, AlertBelow);
            return new
            {
                isalert,
                islock,
                message_title = isalert ? MessageTitle : null,
                message_text = isalert ? MessageText : null
            };
        }

        private static bool Below(string appVersion, string limit) =>
            !string.IsNullOrWhiteSpace(limit) && Version.TryParse(limit, out var minimum)
            && (!Version.TryParse(appVersion, out var version) || version < minimum);
    }
}
