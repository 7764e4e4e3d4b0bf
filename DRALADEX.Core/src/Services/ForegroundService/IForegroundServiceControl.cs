namespace DRALADEX.Core.Services.ForegroundService;

/// <summary>
/// Service that controls the foreground service.
/// </summary>
public interface IForegroundServiceControl
{
    /// <summary>
    /// Starts the foreground service.
    /// </summary>
    Task StartForegroundServiceAsync();

    /// <summary>
    /// Stops the foreground service.
    /// </summary>
    void StopForegroundService();
}
