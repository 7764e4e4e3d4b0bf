/*
 * Event arguments that carry a location status together with the Google Play services location
 * settings result. Both are passed in through the constructor and stay settable afterwards.
 */
using System;
using Android.Gms.Location;

namespace BluetoothLE.Droid.ApplicationLayer.Uitilities
{
    public class CustomEventArguments : EventArgs
    {
        public CustomEventArguments(LocationStatus locationStatus, LocationSettingsResult locationSettingsResult)
        {
            LocationStatus = locationStatus;
            LocationSettingsResult = locationSettingsResult;
        }

        public LocationStatus LocationStatus { get; set; }

        public LocationSettingsResult LocationSettingsResult { get; set; }
    }
}
