using System;
using Android.Content;
using DRALADEX.Core.Interfaces.Native;
using WSA.Foundation.Logger;
using AndroidApp = Android.App.Application;

namespace DRALADEX.Droid.ForegroundService;

/// <summary>
/// Android's side of the foreground service control: starts <see cref="DraladexForegroundService"/>, which shows the
/// persistent notification, and stops it through the stop action the service handles.
/// </summary>
public class ForegroundServiceAgent : IForegroundServiceAgent
{
    private const string StopServiceAction = "ACTION_STOP_SERVICE";

    public bool StartForegroundService()
    {
        try
        {
            var context = AndroidApp.Context;
            context.StartForegroundService(new Intent(context, typeof(DraladexForegroundService)));
            return true;
        }
        catch (Exception exception)
        {
            Log.Exception(exception);
            return false;
        }
    }

    public bool StopForegroundService()
    {
        try
        {
            var context = AndroidApp.Context;
            context.StartService(new Intent(context, typeof(DraladexForegroundService)).SetAction(StopServiceAction));
            return true;
        }
        catch (Exception exception)
        {
            Log.Exception(exception);
            return false;
        }
    }
}
