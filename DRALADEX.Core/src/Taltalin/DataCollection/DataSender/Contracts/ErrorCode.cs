/*
 * Error categories with fixed numeric values for data sending and storage operations.
 */
namespace Taltalin.DataCollection.DataSender.Contracts
{
    public enum ErrorCode
    {
        /// <summary>
        /// Zero, so a default ErrorCode value is Unknown.
        /// </summary>
        Unknown = 0,
        InternalError = 1,
        NoEndpoint = 2,
        NoPayload = 3,
        BinaryPayloadInvalid = 4,
        ServerError = 5,
        ClientError = 6,
        StorageReadError = 7,
        StorageWriteError = 8
    }
}
