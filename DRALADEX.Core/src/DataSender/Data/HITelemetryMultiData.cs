/*
 * Holds a telemetry record whose Payload is a list of DataTrackingPayload items, with the same
 * metadata fields as the single-payload record. CreateDeepCopy assigns every property from the
 * current instance into a new record.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.DataSender.Contracts;
using DRALADEX.Core.DataSender.Contracts.Enumerations;

namespace DRALADEX.Core.DataSender.Data;

public class HITelemetryMultiData : IHITelemetryMetadata, IDeepCopyable
{
    public string TaltalinDocumentType { get; set; }

    [JsonConverter(typeof(StringEnumConverter))]
    public PayloadType PayloadType { get; set; }
    public string DocumentVersion { get; set; }
    public DateTime TimeStamp { get; set; }
    public string ProductSource { get; set; }
    public string ClientID { get; set; }
    public string ProductSourceVersion { get; set; }
    public string OrganizationID { get; set; }
    /// <summary>
    /// Unlike the single-payload record, APIVersion has no initializer here, so it stays null
    /// unless it is set.
    /// </summary>
    public string APIVersion { get; set; }

    /// <summary>
    /// CreateDeepCopy assigns this same list reference, so adding to or removing from the list
    /// through either record changes both.
    /// </summary>
    public IList<DataTrackingPayload> Payload { get; set; }



    public object CreateDeepCopy()
    {
        return new HITelemetryMultiData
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
