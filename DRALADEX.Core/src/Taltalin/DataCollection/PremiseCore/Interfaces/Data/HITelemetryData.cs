/*
 * Holds one telemetry item, made of its metadata fields plus a single DataTrackingPayload, in the
 * form that DataSender merges into a batch and that deferred storage items carry. DataSender takes
 * a batch's metadata from its earliest-timestamped item and collects each item's Payload into one
 * list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DRALADEX.Core.Models.DataTracking;
using Taltalin.DataCollection.DataSender.Contracts;
using Taltalin.DataCollection.DataSender.Contracts.Enumerations;
using System;

namespace Taltalin.DataCollection.PremiseCore.Interfaces.Data
{
    public class HITelemetryData : IHITelemetryData, IHITelemetryMetadata, IDeepCopyable
    {
        /// <summary>
        ///     Gets or sets the version of the API used here.
        /// </summary>
        public string APIVersion { get; set; } = "1.0.0";

        public string TaltalinDocumentType { get; set; }

        public string ProductSource { get; set; }

        public string OrganizationID { get; set; }

        /// <summary>
        /// Newtonsoft serializes this enum by its name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PayloadType PayloadType { get; set; }

        public string DocumentVersion { get; set; }

        /// <summary>
        /// Decides whose metadata a batch uses, since DataSender picks the item with the earliest
        /// TimeStamp.
        /// </summary>
        public DateTime TimeStamp { get; set; }

        public string ClientID { get; set; }

        public string ProductSourceVersion { get; set; }

        public DataTrackingPayload Payload { get; set; }

        /// <summary>
        /// Builds a new instance with the same values for all nine properties; Payload is assigned
        /// directly rather than through a copy method of its own.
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
}
