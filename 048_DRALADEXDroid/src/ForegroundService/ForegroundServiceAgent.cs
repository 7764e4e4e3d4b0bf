using Android.Content;
using DRALADEX.Core.Interfaces.Native;
using AndroidApp = Android.App.Application;

namespace DRALADEX.Droid.ForegroundService;

/// <summary>
/// Starts and stops the app's foreground service (the persistent notification that keeps the connection alive).
/// </summary>
public class ForegroundServiceAgent : IForegroundServiceAgent
{
    public bool StartForegroundService()
    {
        var context = AndroidApp.Context;
        return context.StartForegroundService(new Intent(context, typeof(DraladexForegroundService))) != null;
    }

    public bool StopForegroundService()
    {
        var context = AndroidApp.Context;
        return context.StopService(new Intent(context, typeof(DraladexForegroundService)));
    }
}
