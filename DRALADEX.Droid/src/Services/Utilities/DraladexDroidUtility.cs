/*
 * Answers questions about the device and the app's own process. Device name and OS release come
 * from Build, and Play services availability comes from GoogleApiAvailability. Whether the app is
 * running or in the background is found by scanning the ActivityManager's running processes for
 * one whose name equals the package name.
 */
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.OS;
using Xamarin.Essentials;
using String = System.String;

namespace DRALADEX.Droid.Services.Utilities;

public class DraladexDroidUtility
{
    public string GetDeviceName()
    {
        return Build.Manufacturer + " " + Build.Model;
    }

    public string GetOsVersion()
    {
        return Build.VERSION.Release;
    }

    /// <summary>
    /// Returns true when the app's process has Background or either TopSleeping importance, and
    /// also when no process list is returned at all. Any other importance gives false. Example: own
    /// process at Foreground importance finds no match and returns false.
    /// </summary>
    public bool IsAppMovedToBackground()
    {
        var activityManager = (ActivityManager)RTApplication.AppInstance.GetSystemService(Context.ActivityService);
        var processes = activityManager?.RunningAppProcesses;
        if (processes == null)
        {
            return true;
        }

        foreach (var process in processes)
        {
            if (process.Importance == global::Android.App.Importance.Background
                || process.Importance == global::Android.App.Importance.TopSleepingPre28
                || process.Importance == global::Android.App.Importance.TopSleeping)
            {
                if (process.ProcessName.Equals(RTApplication.AppInstance.PackageName))
                {
                    return true;
                }
            }
        }

        return false;
    }

    public bool IsPlayServicesAvailable()
    {
        var googleApiAvailability = GoogleApiAvailability.Instance;
        var status = googleApiAvailability.IsGooglePlayServicesAvailable(RTApplication.AppInstance);
        return status == ConnectionResult.Success;
    }

    /// <summary>
    /// True when any running process has the package name. A null process list gives false.
    /// </summary>
    public bool IsAppRunning()
    {
        var activityManager = (ActivityManager)RTApplication.AppInstance.GetSystemService(Context.ActivityService);
        var processes = activityManager.RunningAppProcesses;
        if (processes != null)
        {
            foreach (var process in processes)
            {
                if (process.ProcessName.Equals(RTApplication.AppInstance.PackageName))
                {
                    return true;
                }
            }
        }

        return false;
    }
}
