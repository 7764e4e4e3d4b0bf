/*
 * Warning categories with fixed numeric values, including invalid binary payloads and failed
 * deferred sends.
 */
namespace Taltalin.DataCollection.DataSender.Contracts
{
    public enum WarningCode
    {
        Unknown = 0,
        InvalidBinaryPayload = 1,
        DeferredSendFailed = 2
    }
}
