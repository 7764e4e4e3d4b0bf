using System;

namespace DRALADEX.Core.DataSender.Contracts
{
    /// <summary>
    /// A contract describing an underlying payload.
    /// </summary>
    /// 
    /// NOTE: Never and never use 'Contoso' ProductSource for telemetry
    /// including SandboxField!!!
    /// 
    /// An absolutely minimum payload should look like this:
    /// 
    /// {
    ///     "TaltalinDocumentType": "EngagementData",
    ///     "ProductSource": "MyHearing_iOS",
    ///     "SandboxField": "Prod,MF",
    ///     "APIVersion": 1,
    ///     "DocumentVersion": 3,
    ///     "TimeStamp": "2020-09-29T22:46:36.248Z",
    ///     "ClientID": "114ec148-fff0-47aa-bfd3-313da1d28ada",
    ///     "Payload": "{}"
    /// }
    public interface IHITelemetryMetadata : IDeepCopyable
    {
        /// <summary>
        /// The document type.
        /// </summary>
        /// <remarks>Mandatory!</remarks>
        string TaltalinDocumentType { get; set; }

        /// <summary>
        /// The payload type of the message.
        /// </summary>
        /// <remarks>Mandatory!</remarks>
        Enumerations.PayloadType PayloadType { get; set; }

        /// <summary>
        /// Specifies the version of the document used.
        /// </summary>
        /// <remarks>
        /// Should be specified manually, until 'configuration services' are
        /// not in place.
        /// </remarks>
        string DocumentVersion { get; set; }

        /// <summary>
        /// Specifies the timestamp of the data.
        /// </summary>
        DateTime TimeStamp { get; set; }

        /// <summary>
        /// The product source that forms the telemetry data.
        /// </summary>
        /// <remarks>
        /// Use 'MyHearing_iOS' for my Hearing iOS telemetry.
        /// 
        /// IMPORTANT:
        ///     - KEEP THE SPECIFIED SYNTAX '{CustomerName}_{MyHearing/MyBeltone/..}_{PLATFORM}'
        ///     - NEVER USE 'Contoso' PRODUCT SOURCE FOR ANY ACTUAL TELEMETRY
        /// </remarks>
        string ProductSource { get; set; }

        /// <summary>
        /// A hexadecimal identifier used to identify the end user of the application.
        /// </summary>
        string ClientID { get; set; }

        /// <summary>
        /// A string value displaying the telemetry data message version.
        /// </summary>
        string ProductSourceVersion { get; set; }

        /// <summary>
        /// Organization ID of the current GHE build.
        /// </summary>
        string OrganizationID { get; set; }

        /// <summary>
        /// The version of the data overlay. This should exactly match with the overlay of the
        /// endpoints.
        /// </summary>
        string APIVersion { get; set; }
    }
}
