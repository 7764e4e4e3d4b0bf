/*
 * Result of joining a conference: Success or Failure, with None as zero.
 */
using VideoCall.Services;

namespace VideoCall
{
    public enum JoinConferenceStatus
    {
        None = 0,
        Success,
        Failure
    }
}
