namespace DRALADEX.Core.DataSender.Contracts.Enumerations
{
    /// <summary>
    /// An enumeration listing the data formats with which a message may be sent.
    /// </summary>
    public enum PayloadType
    {
        /// <summary>
        /// The payload is a serialized string.
        /// </summary>
        String,

        /// <summary>
        /// The payload is a JSON.
        /// </summary>
        JSON,

        /// <summary>
        /// The payload is an XML.
        /// </summary>
        XML,

        /// <summary>
        /// The payload is a binary.
        /// </summary>
        /// 
        /// <remarks>
        /// A binary payload is treated as a URL to be sent to the backend, instead of
        /// being dumped to the application backend directly.
        /// </remarks>
        BIN
    }
}
