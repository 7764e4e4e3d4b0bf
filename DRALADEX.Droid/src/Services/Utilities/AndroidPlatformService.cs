/*
 * Android implementation of the platform services. It reports the device name, the API level and
 * the 24-hour clock setting, opens the app settings page through IPlatformUtility, clears shown
 * notifications, and handles push tokens. GenerateTokens writes one Firebase token into both slots
 * of INotificationTokens, and AreTokensGenerated checks only the device token.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text.Format;
using Android.Gms.Common;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Utilities;
using Firebase.Iid;
using System.Linq;
using Xamarin.Forms;

namespace DRALADEX.Droid.Services.Utilities;

public class AndroidPlatformService : PlatformServices
{
    private readonly IPlatformUtility _platformUtility;
    private readonly INotificationTokens _notificationTokens;

    public AndroidPlatformService(IPlatformUtility platformUtility, INotificationTokens notificationTokens)
    {
        _platformUtility = platformUtility;
        _notificationTokens = notificationTokens;
    }

    public override void OpenSettingsPage()
    {
        _platformUtility.GotoPlatformSettings();
    }

    public override string GetDeviceName()
    {
        return Build.Manufacturer + " " + Build.Model;
    }

    public override int GetApiVersion()
    {
        // Build.VERSION.Sdk is the API level as a string, for example "30", which is converted
        // here to the number 30.
        return System.Convert.ToInt16(Build.VERSION.Sdk);
    }

    public override void ClearBadgeCount()
    {
    }

    public override void ClearAllAppNotifications()
    {
        // The type pattern skips the call when the lookup returns null or an object of another
        // type.
        if (Android.App.Application.Context.ApplicationContext.GetSystemService(Context.NotificationService) is NotificationManager notificationManager)
        {
            // Cancels every notification this app has posted.
            notificationManager.CancelAll();
        }
    }

    public override bool IsTimeTwentyFourHourFormat()
    {
        return DateFormat.Is24HourFormat(Android.App.Application.Context);
    }

    /// <summary>
    /// Removes the shown notifications whose extras hold <paramref name="attributeValue"/> under <paramref name="attributeName"/>.
    /// </summary>
    public override void ClearAppNotification(string attributeName, string attributeValue)
    {
        if (Android.App.Application.Context.ApplicationContext.GetSystemService(Context.NotificationService) is NotificationManager notificationManager)
        {
            // GetString gives null for a missing key, so notifications without the attribute match
            // only when attributeValue is null.
            foreach (var shown in notificationManager.GetActiveNotifications()
                         .Where(shown => shown.Notification.Extras.GetString(attributeName) == attributeValue))
            {
                notificationManager.Cancel(shown.Id);
            }
        }
    }

    /// <summary>
    /// Push tokens come from Firebase, which needs Google Play services on the phone.
    /// </summary>
    public override Result<bool> CanGenerateDeviceToken()
    {
        var availability = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Android.App.Application.Context);
        return availability == ConnectionResult.Success
            ? new Result<bool>(true)
            : new Result<bool>(false, "Google Play services are not available on this device.");
    }

    /// <summary>
    /// Takes the app instance's Firebase token as device and VoIP token (both pushes arrive through Firebase);
    /// a reset deletes the old token first, so a new one is made.
    /// </summary>
    public override void GenerateTokens(bool isDeviceTokenResetRequired)
    {
        if (isDeviceTokenResetRequired)
        {
            FirebaseInstanceId.Instance.DeleteToken(null, "*");
        }

        // Token stays null until Firebase has produced one, and AreTokensGenerated then reports
        // false.
        var token = FirebaseInstanceId.Instance.Token;
        _notificationTokens.DeviceToken = token;
        _notificationTokens.VoipToken = token;
    }

    public override bool AreTokensGenerated() => !string.IsNullOrEmpty(_notificationTokens.DeviceToken);
}
