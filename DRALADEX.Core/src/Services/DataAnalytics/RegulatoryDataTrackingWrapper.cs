using Component.Contracts;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.DataAnalytics;

/// <summary>
/// Serves as a wrapper of <see cref="IRegulatoryDataTrackingService"/> so that it can be used via <see cref="WSA.Foundation.Logger.Log"/>.
/// </summary>
public class RegulatoryDataTrackingWrapper
    : IAppCenterTracker
{
    /// <summary>
    /// Every call that is forwarded goes to this service. All other tracker operations do nothing.
    /// </summary>
    private IRegulatoryDataTrackingService _regulatoryDataTrackingService;

    /// <summary>
    /// Initializes a new instance of the <see cref="RegulatoryDataTrackingWrapper"/> class.
    /// </summary>
    /// <param name="regulatoryDataTrackingService">A service providing the ability to store EUDAMED-sustainment data.</param>
    public RegulatoryDataTrackingWrapper(IRegulatoryDataTrackingService regulatoryDataTrackingService)
    {
        _regulatoryDataTrackingService = regulatoryDataTrackingService;
    }

    /// <inheritdoc/>
    public void DisableAnalytics()
    {
        // Not relevant for EUDAMED requirements
    }

    /// <inheritdoc/>
    public void DisableCrashLogs()
    {
        // Not relevant for EUDAMED requirements
    }

    /// <inheritdoc/>
    public void EnableAnalytics()
    {
        // Not relevant for EUDAMED requirements
    }

    /// <inheritdoc/>
    public void EnableCrashLogs()
    {
        // Not relevant for EUDAMED requirements
    }

    /// <inheritdoc/>
    public Task<bool> IsAnalyticsEnabled()
    {
        // Currently not relevant for EUDAMED requirements
        return Task.FromResult(false);
    }

    /// <inheritdoc/>
    public Task<bool> IsCrashLogsEnabled()
    {
        // Not relevant for EUDAMED requirements
        return Task.FromResult(false);
    }

    /// <inheritdoc/>
    public void StartAppCenter(string key)
    {
        // Not relevant for EUDAMED requirements
    }

    /// <inheritdoc/>
    public void TrackEventFromLogMessage(LogMessage logMessage)
    {
        // Currently not relevant for EUDAMED requirements
    }

    /// <inheritdoc/>
    public bool TrackEvents(string eventName, IDictionary<string, string>? eventProperties = null)
    {
        // Always reports success, whatever the tracking service does with the event.
        _regulatoryDataTrackingService.TrackRegulatoryData(eventName, eventProperties);
        return true;
    }

    /// <inheritdoc/>
    public void TrackHandledException(Exception exception, IDictionary<string, string>? properties = null)
    {
        // Not relevant for EUDAMED requirements
    }
}
