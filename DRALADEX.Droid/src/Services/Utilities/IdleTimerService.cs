using Android.Views;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Droid.Services.Utilities;

/// <summary>
/// Keeps the screen on through the current activity's window while the idle timer is disabled.
/// </summary>
public class IdleTimerService : IIdleTimerService
{
    /// <summary>
    /// Must run on the UI thread. Without a current activity there is no window to change.
    /// </summary>
    public void SetScreenIdleTimer(bool isDisabled)
    {
        var window = RTApplication._currentActivity?.Window;
        if (window == null)
        {
            return;
        }

        if (isDisabled)
        {
            window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
        else
        {
            window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }
    }
}
