/*
 * Tracks a bind to the foreground service. OnServiceConnected keeps the binder only if it is a
 * ForegroundBinder, and OnServiceDisconnected clears it. IsConnected reports whether a binder is
 * held.
 */
using Android.Content;
using Android.OS;

namespace DRALADEX.Droid.ForegroundService;

public class DraladexForegroundServiceConnection : Java.Lang.Object, IServiceConnection
{
    public bool IsConnected => ForegroundBinder is not null;
    public ForegroundBinder ForegroundBinder { get; private set; }

    public DraladexForegroundServiceConnection()
    {
        ForegroundBinder = null;
    }

    public void OnServiceConnected(ComponentName name, IBinder service)
    {
        ForegroundBinder = service as ForegroundBinder;
    }

    public void OnServiceDisconnected(ComponentName name)
    {
        ForegroundBinder = null;
    }
}
