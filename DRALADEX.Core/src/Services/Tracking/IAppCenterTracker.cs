/*
 * Sends one tracking event with a tag and string key-value data.
 */
using System.Collections.Generic;

namespace DRALADEX.Core.Services.Tracking
{
    public interface IAppCenterTracker
    {
        void TrackEvent(string tag, IDictionary<string, string> trackingData);
    }
}
