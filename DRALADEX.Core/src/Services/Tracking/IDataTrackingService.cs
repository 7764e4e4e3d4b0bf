using Taltalin.DataCollection.DataSender.Contracts;
using DRALADEX.Core.Models.DataTracking;

namespace DRALADEX.Core.Services.Tracking
{
    /// <summary>
    /// Represents the data tracking service.
    /// </summary>
    public interface IDataTrackingService
    {
        /// <summary>
        /// Gets the string for unavailable data.
        /// </summary>
        string DataUnavailable { get; }

        /// <summary>
        /// Creates the configuration data from HearingSystemConfiguration.
        /// </summary>
        IHITelemetryData CreateData(DataTrackingPayload dataTrackingPayload);

        /// <summary>
        /// Tracks an event.
        /// </summary>
        /// <param name="telemetryData">Telemetry data.</param>
        Task TrackEvent(IHITelemetryData telemetryData, string dataContext = null);
    }
}
