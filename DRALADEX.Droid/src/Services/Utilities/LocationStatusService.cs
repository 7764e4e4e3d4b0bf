/*
 * Checks through a Google location API client manager whether location is turned on, and reports
 * the result through a bool callback. CheckLocationTurnedOn stores the callback, subscribes to the
 * manager's result event and connects. The first result removes the subscription, so each check
 * gets one answer. The stored event arguments are kept so that TurnOnLocation can later show the
 * system resolution dialog.
 */
using System;
using BluetoothLE.Droid.ApplicationLayer.Manager;
using BluetoothLE.Droid.ApplicationLayer.Uitilities;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Droid.Services.Utilities
{
    public class LocationStatusService : ILocationStatusService
    {
        /// <summary>
        /// Request code passed to StartResolutionForResult, so the activity result for the location
        /// prompt can be matched to this service.
        /// </summary>
        public const int TurnOnLocationRequestCode = 66;

        private readonly IGoogleLocationApiClientManager _googleLocationApiClientManager;
        private CustomEventArguments _locationStatusArgument;

        public LocationStatusService(IGoogleLocationApiClientManager googleLocationApiClientManager)
        {
            _googleLocationApiClientManager = googleLocationApiClientManager;
        }

        public Action<bool> LocationStatusResultCallback { get; set; }

        public Action RequestAndroidSettingsForLocationCallback { get; set; }

        public void CheckLocationTurnedOn(Action<bool> locationResult)
        {
            try
            {
                // A new check replaces the previous callback.
                LocationStatusResultCallback = locationResult;

                _googleLocationApiClientManager.LocationStatusResultEventHandler += OnLocationResult;

                _googleLocationApiClientManager.ConnectToLocationStatusApi();
            }
            catch (Exception e)
            {
                // If the check cannot be started, location is reported as on (true), so the caller
                // is not blocked.
                LocationStatusResultCallback?.Invoke(true);
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Works only after a check result has arrived. Before that, the null-conditional chain
        /// makes it do nothing and report nothing.
        /// </summary>
        public void TurnOnLocation()
        {
            try
            {
                _locationStatusArgument?.LocationSettingsResult?.Status?.StartResolutionForResult(RTApplication._currentActivity, TurnOnLocationRequestCode);
            }
            catch (Exception e)
            {
                LocationStatusResultCallback?.Invoke(true);
                Log.Exception(e);
            }
        }

        private void OnLocationResult(object sender, CustomEventArguments args)
        {
            _locationStatusArgument = args;

            _googleLocationApiClientManager.LocationStatusResultEventHandler -= OnLocationResult;

            // Success and cancellation both report true, and an impossible resolution reports
            // false. Any other status invokes no callback, which leaves the caller free to call
            // TurnOnLocation.
            switch (_locationStatusArgument.LocationStatus)
            {
                case LocationStatus.Success:
                case LocationStatus.ErrorCancelled:
                    LocationStatusResultCallback?.Invoke(true);
                    break;

                case LocationStatus.ErrorResolutionNotPossible:
                    LocationStatusResultCallback?.Invoke(false);
                    break;
            }
        }
    }
}
