using Android.App;
using Android.Content;
using Android.OS;
using Android.Text.Format;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Utilities;
using Xamarin.Forms;

namespace DRALADEX.Droid.Services.Utilities;

public class AndroidPlatformService : PlatformServices
{
    private readonly IPlatformUtility _platformUtility;

    public AndroidPlatformService(IPlatformUtility platformUtility)
    {
        _platformUtility = platformUtility;
    }

    public override void OpenSettingsPage()
    {
        _platformUtility.GotoPlatformSettings();
    }

    public override string GetDeviceName()
    {
        // Gives manufacturer and model joined by a space, for example "Google Pixel 6".
        return Build.Manufacturer + " " + Build.Model;
    }

    public override int GetApiVersion()
    {
        // The SDK string is parsed as a 16-bit number, for example "31" gives 31.
        return System.Convert.ToInt16(Build.VERSION.Sdk);
    }

    /// <summary>
    /// Left empty because this platform has no badge count to clear here.
    /// </summary>
    public override void ClearBadgeCount()
    {
    }

    public override void ClearAllAppNotifications()
    {
        if (Android.App.Application.Context.ApplicationContext.GetSystemService(Context.NotificationService) is NotificationManager notificationManager)
        {
            // Removes every notification this app has posted, including the foreground service
            // notification.
            notificationManager.CancelAll();
        }
    }

    public override bool IsTimeTwentyFourHourFormat()
    {
        return DateFormat.Is24HourFormat(Android.App.Application.Context);
    }
}
