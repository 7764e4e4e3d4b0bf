/*
 * A telemetry item made of its metadata and a DataTrackingPayload, and it can be deep-copied.
 */
using DRALADEX.Core.Models.DataTracking;

namespace Taltalin.DataCollection.DataSender.Contracts
{
    public interface IHITelemetryData : IHITelemetryMetadata, IDeepCopyable
	{
		DataTrackingPayload Payload { get; set; }
	}
}
