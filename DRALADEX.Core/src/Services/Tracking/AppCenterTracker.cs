/*
 * Sends a tagged event and its string properties to App Center Analytics through an instance
 * method, so callers can depend on an interface instead of the static API.
 */
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;

namespace DRALADEX.Core.Services.Tracking
{
    public class AppCenterTracker : IAppCenterTracker
    {
        public void TrackEvent(string tag, IDictionary<string, string> trackingData)
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(tag, trackingData);
        }
    }
}
