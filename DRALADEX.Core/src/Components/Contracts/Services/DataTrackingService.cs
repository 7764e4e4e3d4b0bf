using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Models.DataTracking;

namespace DRALADEX.Core.Components.Contracts.Services
{
    /// <summary>
    /// Passes the components' tracking events to the app's data tracking, as payloads of the
    /// event's type and fields.
    /// </summary>
    public class DataTrackingService : IDataTrackingService
    {
        private readonly DRALADEX.Core.Services.Tracking.IDataTrackingService _dataTrackingService;

        public DataTrackingService(DRALADEX.Core.Services.Tracking.IDataTrackingService dataTrackingService)
        {
            _dataTrackingService = dataTrackingService;
        }

        public Task TrackEvent(DataTrackingEvent dataTrackingEvent)
        {
            var telemetryData = _dataTrackingService.CreateData(new DataTrackingPayload(dataTrackingEvent));
            return _dataTrackingService.TrackEvent(telemetryData, dataTrackingEvent.EventType);
        }
    }
}
