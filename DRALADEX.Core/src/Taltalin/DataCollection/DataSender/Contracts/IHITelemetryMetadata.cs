/*
 * Describes a telemetry item with its document type and version, payload format, timestamp,
 * product source and version, client and organization identifiers, and API version.
 * Implementations must also provide a deep copy.
 */
using System;
using Taltalin.DataCollection.DataSender.Contracts.Enumerations;

namespace Taltalin.DataCollection.DataSender.Contracts
{
    public interface IHITelemetryMetadata : IDeepCopyable
    {
        string TaltalinDocumentType { get; set; }

        PayloadType PayloadType { get; set; }

        string DocumentVersion { get; set; }

        DateTime TimeStamp { get; set; }

        string ProductSource { get; set; }

        string ClientID { get; set; }

        string ProductSourceVersion { get; set; }

        string OrganizationID { get; set; }

        string APIVersion { get; set; }
    }
}
