/*
 * Defines the batched telemetry document that DataSender serializes to JSON and posts. It holds
 * one set of shared metadata fields plus a list of payloads gathered from several single
 * HITelemetryData items. A separate payload class wraps text, or bytes turned into Base64 text,
 * together with a timestamp that defaults to the current UTC time.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DRALADEX.Core.Models.DataTracking;
using Taltalin.DataCollection.DataSender.Contracts;
using Taltalin.DataCollection.DataSender.Contracts.Enumerations;
using System;
using System.Collections.Generic;

namespace Taltalin.DataCollection.DataSender.Data
{
    public class HITelemetryMultiData : IHITelemetryMetadata, IDeepCopyable
    {
        public string TaltalinDocumentType { get; set; }

        /// <summary>
        /// Newtonsoft writes this enum into the JSON by its name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PayloadType PayloadType { get; set; }

        public string DocumentVersion { get; set; }

        public DateTime TimeStamp { get; set; }

        public string ProductSource { get; set; }

        public string ClientID { get; set; }

        public string ProductSourceVersion { get; set; }

        public string OrganizationID { get; set; }

        /// <summary>
        ///     Gets or sets the version of the API used here.
        /// </summary>
        public string APIVersion { get; set; }

        /// <summary>
        /// DataSender fills this list with one entry per input item, in the order the items were
        /// given.
        /// </summary>
        public IList<DataTrackingPayload> Payload { get; set; }


		/// <summary>
		/// Builds a new instance with the same property values; Payload is assigned the same list
		/// reference that this instance holds.
		/// </summary>
		public object CreateDeepCopy()
		{
			return new HITelemetryMultiData
			{
				TaltalinDocumentType = this.TaltalinDocumentType,
				ProductSource = this.ProductSource,
				PayloadType = this.PayloadType,
				DocumentVersion = this.DocumentVersion,
				TimeStamp = this.TimeStamp,
				ClientID = this.ClientID,
				ProductSourceVersion = this.ProductSourceVersion,
				OrganizationID = this.OrganizationID,
				APIVersion = this.APIVersion,
				Payload = this.Payload
			};
		}
	}

	public class HITelemetryMultiDataPayload
	{
		public DateTime TimeStamp { get; set; }

		public string Data { get; set; }

		/// <summary>
		/// The constructors chain down to the (string, DateTime) one: omitted data becomes an empty
		/// string and an omitted time becomes DateTime.UtcNow at construction.
		/// </summary>
		public HITelemetryMultiDataPayload() : this(string.Empty)
		{ }

		public HITelemetryMultiDataPayload(string data)
			: this(data, DateTime.UtcNow)
		{ }

		public HITelemetryMultiDataPayload(string data, DateTime timestamp)
		{
			Data = data;
			TimeStamp = timestamp;
		}

		public HITelemetryMultiDataPayload(byte[] bytes)
			: this(bytes, DateTime.UtcNow)
		{ }

		/// <summary>
		/// Bytes are stored as Base64 text, so every 3 input bytes become 4 characters;
		/// Convert.ToBase64String throws on a null array.
		/// </summary>
		public HITelemetryMultiDataPayload(byte[] bytes, DateTime timestamp)
			: this(Convert.ToBase64String(bytes), timestamp)
		{ }
	}
}
