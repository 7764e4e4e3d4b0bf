/*
 * Kinds of call media: none, microphone or camera, with None as zero.
 */
using VideoCall.Services;

namespace VideoCall.Enums
{
    public enum MediaType
    {
        None = 0,
        Microphone = 1,
        Camera = 2
    }
}
