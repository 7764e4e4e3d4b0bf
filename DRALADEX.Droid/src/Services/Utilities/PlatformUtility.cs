using Android.Content;
using Android.Net;
using DRALADEX.Core.ViewModels.Utilities;

namespace DRALADEX.Droid.Services.Utilities;

/// <summary>
/// Opens this app's details page in the system settings, where the user can change its permissions.
/// </summary>
public class PlatformUtility : IPlatformUtility
{
    /// <summary>
    ///  Gets or sets the Request Code for the "Go to Settings" Intent. Default value is 32.
    /// </summary>
    /// <value> The Go to settings intent request code. </value>
    public int GoToSettingsIntentRequestCode { get; set; } = 32;

    /// <summary>
    /// Launches App Permissions Settings with the Request Code GoToSettingsIntentRequestCode
    /// </summary>
    public void GotoPlatformSettings()
    {
        var self = new Intent();
        self.SetAction(Android.Provider.Settings.ActionApplicationDetailsSettings);
        var uri = Uri.FromParts("package", RTApplication.AppInstance.PackageName, null);
        self.SetData(uri);
        // Starting for a result lets the activity match the return by
        // GoToSettingsIntentRequestCode.
        RTApplication._currentActivity.StartActivityForResult(self, GoToSettingsIntentRequestCode);
    }
}
