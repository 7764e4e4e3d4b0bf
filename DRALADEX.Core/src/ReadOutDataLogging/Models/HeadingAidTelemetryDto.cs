/*
 * These are the models for one hearing-aid telemetry upload. HeadingAidTelemetryDto is the
 * envelope that is posted, and its Payload holds metadata plus left and right readout
 * dictionaries. The delivery timestamp can only be set through SetDeliveryTimestamp, which reads
 * the clock from an injected provider.
 */
using Component.Contracts;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.ReadOutDataLogging.Models
{
    public class HeadingAidTelemetryDto
    {
        public string? TaltalinDocumentType { get; set; }
        public string? PayloadType { get; set; }
        public string? DocumentVersion { get; set; }

        /// <summary>
        /// This has a private setter, so it keeps its default value until SetDeliveryTimestamp
        /// runs.
        /// </summary>
        public DateTime TimeStamp { get; private set; }

        public string? ProductSource { get; set; }
        public Guid ClientId { get; set; }
        public Version? ProductSourceVersion { get; set; }

        public string? OrganizationId { get; set; }
        public string? ApiVersion { get; set; }
        public HearingAidUsageDataPayload? Payload { get; set; }

        public void SetDeliveryTimestamp(IDateTimeProvider dateTimeProvider)
        {
            // A value of Kind Utc passes through unchanged. A Local or Unspecified value is read
            // as local time and shifted to UTC.
            TimeStamp = new DateTimeOffset(dateTimeProvider.UtcNow).UtcDateTime;
        }
    }


    public sealed class HearingAidUsageDataPayload
    {
        public TelemetryMetaData MetaData { get; set; }
        /// <summary>
        /// Both readouts can be assigned only through the constructor.
        /// </summary>
        public Dictionary<string, object> LeftReadout { get; private set; }
        public Dictionary<string, object> RightReadout { get; private set; }


        public HearingAidUsageDataPayload(Dictionary<string, object> leftReadout, Dictionary<string, object> rightReadout)
        {
            LeftReadout = leftReadout;
            RightReadout = rightReadout;
        }

        /// <summary>
        /// This returns false when either side is null, even when both are null. Otherwise the
        /// comparison is left to TelemetryMetaData.Equals.
        /// </summary>
        public bool Equals(TelemetryMetaData? other)
        {
            if (MetaData == null || other == null) return false;
            return MetaData.Equals(other);
        }
    }
}
