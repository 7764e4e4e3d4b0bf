/*
 * Adds a settable DataTrackingPayload to the telemetry metadata, and both support deep copy.
 */
using DRALADEX.Core.Models.DataTracking;

namespace DRALADEX.Core.DataSender.Contracts
{
    public interface IHITelemetryData : IHITelemetryMetadata, IDeepCopyable
    {
        DataTrackingPayload Payload { get; set; }
    }
}
