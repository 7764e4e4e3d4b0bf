namespace DRALADEX.Core.DataSender.Contracts
{
    /// <summary>
    /// An enumeration containing the possible warning codes pertaining to the data sending
    /// operations.
    /// </summary>
    public enum WarningCode
    {
        /// <summary>
        /// An unspecified warning code.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The payload found to be inconsistently presented to one or many receiving
        /// components.
        /// </summary>
        InvalidBinaryPayload,

        /// <summary>
        /// The data sender has failed to send one or many data payloads to the relevant
        /// endpoint(s).
        /// </summary>
        DeferredSendFailed
    }
}
