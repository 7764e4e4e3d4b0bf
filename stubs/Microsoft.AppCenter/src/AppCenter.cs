// Stand-in for Microsoft.AppCenter's AppCenter: starts the given services. Nothing is sent anywhere;
// the services record what they are given in local files (see LocalRecord).
using System;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        /// <summary>
        /// Starts each service type given (Analytics, Crashes); they record only once started.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            foreach (var service in services ?? Array.Empty<Type>())
            {
                if (service == typeof(Analytics.Analytics))
                    Analytics.Analytics.Started = true;
                else if (service == typeof(Crashes.Crashes))
                    Crashes.Crashes.Started = true;
            }

            LocalRecord.Append("appcenter.log", $"Start services={string.Join(",", (services ?? Array.Empty<Type>()).Select(s => s.Name))}");
        }
    }
}
