/*
 * Opens the system Bluetooth or Wi-Fi settings screen. NewTask is needed because the activity is
 * started from the application context rather than from an activity.
 */
using Android.Provider;
using Android.Content;
using Component.HearingAsAService.Services;
using Android.App;

namespace DRALADEX.Droid.Services;

public class SettingPageService : ISettingPageService
{
    public void OpenBluetoothSettingPage()
    {
        var myIntent = new Intent(Settings.ActionBluetoothSettings);
        myIntent.AddFlags(ActivityFlags.NewTask);
        Application.Context.StartActivity(myIntent);
    }

    public void OpenInternetSettingPage()
    {
        var myIntent = new Intent(Settings.ActionWifiSettings);
        myIntent.AddFlags(ActivityFlags.NewTask);
        Application.Context.StartActivity(myIntent);
    }
}
