/*
 * Outcome of a PairWithHearingAids call: success, failure or cancellation.
 */
namespace Component.Contracts.Models
{
    public enum PairingResult
    {
        Success,
        Failed,
        Cancelled
    }
}
