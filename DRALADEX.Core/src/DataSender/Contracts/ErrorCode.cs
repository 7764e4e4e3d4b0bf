namespace DRALADEX.Core.DataSender.Contracts
{
    /// <summary>
    /// An enumeration containing the possible error codes for data sending operations.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// An unspecified error code.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The data sender encountered a problem while sending data.
        /// </summary>
        InternalError,

        /// <summary>
        /// The address required to send telemetry data was not configured.
        /// </summary>
        /// <remarks>
        /// Make sure that the required components are capable of reading
        /// <see cref="IDataSender"/> configuration files and the necessary configuration
        /// files exist on the device.
        /// </remarks>
        NoEndpoint,

        /// <summary>
        /// The payload to be sent with a particular method was found to be null.
        /// </summary>
        NoPayload,

        /// <summary>
        /// One of the arrays in the <see cref="IHITelemetryData.Payload"/> is in
        /// unexpected size.
        /// </summary>
        BinaryPayloadInvalid,

        /// <summary>
        /// The server failed to successfully service the data sending operation.
        /// </summary>
        ServerError,

        /// <summary>
        /// The request submitted by the data sender is in an unsupported format.
        /// </summary>
        ClientError,

        /// <summary>
        /// The storage service failed to read from the storage medium.
        /// </summary>
        StorageReadError,

        /// <summary>
        /// The storage service failed to write to the storage medium.
        /// </summary>
        StorageWriteError
    }
}
