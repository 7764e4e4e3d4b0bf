/*
 * Call lifecycle steps, each explicitly numbered; None is zero, so a default CallState means no
 * state.
 */
namespace VideoCall.Core.Models
{
    public enum CallState
    {
        None = 0,
        Join = 1, 
        Declined = 2,
        Leave = 3,
        Accepted = 4,
        Unanswered = 5,
        Missed = 6,
        Canceled = 7,
        Ended = 8,
        SignalReceived = 9,
        JoinedRoom = 10,
        Negotiate = 11
    }
}
