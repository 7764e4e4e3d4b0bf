using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Contracts;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Components.Contracts.Services;

/// <summary>
/// Sends the regulatory data events (setup, Bluetooth actions) of the components to the app's analytics.
/// </summary>
public class RegulatoryDataTrackingService : IRegulatoryDataTrackingService
{
    private readonly IAppCenterTracker _appCenterTracker;

    public RegulatoryDataTrackingService(IAppCenterTracker appCenterTracker)
    {
        _appCenterTracker = appCenterTracker;
    }

    public Task TrackRegulatoryData(string eventType, IDictionary<string, string> eventDetails)
    {
        _appCenterTracker.TrackEvents(eventType, eventDetails);
        return Task.CompletedTask;
    }
}
