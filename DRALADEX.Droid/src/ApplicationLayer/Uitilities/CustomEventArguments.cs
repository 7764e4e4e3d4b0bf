/*
 * Event data for location status reports. It pairs a LocationStatus with the Play services
 * settings result behind it.
 */
using System;
using Android.Gms.Location;

namespace DRALADEX.Droid.ApplicationLayer.Uitilities {
    public class CustomEventArguments : EventArgs {
        public CustomEventArguments(LocationStatus locationStatus,
            LocationSettingsResult locationSettingsResult) {
            LocationStatus = locationStatus;
            LocationSettingsResult = locationSettingsResult;
        }

        public LocationStatus LocationStatus { get; set; }

        /// <summary>
        /// Null when the status came from the timeout fallback rather than from a settings check.
        /// </summary>
        public LocationSettingsResult LocationSettingsResult { get; set; }
    }
}
