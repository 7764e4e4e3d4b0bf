namespace DRALADEX.Core.Services.Utilities;

/// <summary>
/// The default volume is 8 for each side.
/// </summary>
public static class Constants
{
    public static readonly int DefaultLeftVolume = 8;
    public static readonly int DefaultRightVolume = 8;
    public static readonly string DataUnavailable = "NA";
    /// <summary>
    /// Navigation parameter telling the digital assistant's welcome page it was opened from its
    /// notification.
    /// </summary>
    public static readonly string DA_Notification_Tapped = "DA_Notification_Tapped";
    /// <summary>
    /// The store URLs and the deep link scheme belong to the separate firmware updater app.
    /// </summary>
    public static readonly string FirmwareUpdaterAppStoreUrl = "https://apps.apple.com/app/id0000000000";
    public static readonly string FirmwareUpdaterPlayStoreUrl = "https://play.google.com/store/apps/details?id=com.example.fwupdater";
    public static readonly string FwUpdatAppDeepLink = "exampleupdater://";
}
