namespace DRALADEX.Core.Services.WearingTime;

/// <summary>
/// Controls periodic syncing of wearing time; callers check IsWearingTimeSyncEnabled before
/// enabling again.
/// </summary>
public interface IWearingTimeSync
{
    bool IsWearingTimeSyncEnabled { get; }

    /// <summary>
    /// This method enables time syncing, and once enabled, the time will sync whenever the application enters foreground or every 30 seconds whichever is earlier
    /// </summary>
    Task EnableWearingTimeSync();

    /// <summary>
    /// Disable time syncing when wearing time sync is not required, eg. on customer busy page
    /// </summary>
    void DisableWearingTimeSync();
}
