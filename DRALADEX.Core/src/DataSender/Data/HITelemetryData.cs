/*
 * Holds one telemetry record that carries a single DataTrackingPayload together with the metadata
 * sent with it. CreateDeepCopy builds a new record by assigning each property, Payload included,
 * from the current instance.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.DataSender.Contracts;
using DRALADEX.Core.DataSender.Contracts.Enumerations;

namespace DRALADEX.Core.DataSender.Data;

/// <summary>
/// Single-payload telemetry record. TaltalinDocumentType and PayloadType are two of the keys that
/// DeferredDataSender uses to group records for sending.
/// </summary>
public class HITelemetryData : IHITelemetryData,IHITelemetryMetadata,IDeepCopyable
{
    /// <summary>
    /// The "1.0.0" default means a record built without setting APIVersion still carries a version.
    /// CreateDeepCopy copies whatever value is current.
    /// </summary>
    public string APIVersion { get; set; } = "1.0.0";
    public string TaltalinDocumentType { get; set; }
    public string ProductSource { get; set; }
    public string OrganizationID { get; set; }


    /// <summary>
    /// StringEnumConverter makes Newtonsoft write PayloadType as its enum member name, not as its
    /// number.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public PayloadType PayloadType { get; set; }
    public string DocumentVersion { get; set; }
    public DateTime TimeStamp { get; set; }
    public string ClientID { get; set; }

    public string ProductSourceVersion { get; set; }
    public DataTrackingPayload Payload { get; set; }


    /// <summary>
    /// Returns object to satisfy IDeepCopyable, so callers must cast the result back to
    /// HITelemetryData.
    /// </summary>
    public object CreateDeepCopy()
    {
        return new HITelemetryData
        {
            TaltalinDocumentType = TaltalinDocumentType,
            ProductSource = ProductSource,
            PayloadType = PayloadType,
            DocumentVersion = DocumentVersion,
            TimeStamp = TimeStamp,
            ClientID = ClientID,
            ProductSourceVersion = ProductSourceVersion,
            OrganizationID = OrganizationID,
            APIVersion = APIVersion,
            Payload = Payload
        };
    }


}
