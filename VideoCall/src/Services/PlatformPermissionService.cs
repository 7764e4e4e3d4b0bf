/*
 * Opens the system app-details settings screen for this package with StartActivityForResult, so
 * the activity can tell the return from that screen by request code 51.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Foundation.Core.BusinessLayer.Configuration;
using VideoCall.Core.Services;

namespace VideoCall.Services
{
    public class PlatformPermissionService : IPlatformPermissionService
    {
        public int GoToSettingsRequestCode => 51;

        public void GoToPlatformPermmsionSettings()
        {
            Intent myAppSettingsIntent = new Intent();
            myAppSettingsIntent.SetAction("android.settings.APPLICATION_DETAILS_SETTINGS");
            Context activityContext = AppData.ActivityContext;
            string packageName = activityContext.PackageName;
            var uri = Uri.FromParts("package", packageName, null);
            myAppSettingsIntent.SetData(uri);

            ((Activity)AppData.ActivityContext).RunOnUiThread(() =>
            {
                // The activity is started on the UI thread of the current activity context.
                AppData.ActivityContext.StartActivityForResult(myAppSettingsIntent, GoToSettingsRequestCode);
            });
        }
    }
}
