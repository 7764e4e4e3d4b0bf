/*
 * Whether a joined conference is Alone or Populated, with None as zero.
 */
using VideoCall.Services;

namespace VideoCall
{
    public enum JoinConferenceParticipantStatus
    {
        None = 0,
        Alone,
        Populated
    }
}
