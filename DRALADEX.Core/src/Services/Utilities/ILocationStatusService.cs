/*
 * Declares a check of whether location is turned on, reported to a bool callback, plus a turn-on
 * request and settable callbacks.
 */
using System;

namespace DRALADEX.Core.Services.Utilities
{
    public interface ILocationStatusService
    {
        void CheckLocationTurnedOn(Action<bool> locationResult);
        void TurnOnLocation();
        Action<bool> LocationStatusResultCallback { get; set; }
        Action RequestAndroidSettingsForLocationCallback { get; set; }
    }
}
