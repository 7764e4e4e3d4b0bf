/*
 * Media kind of a call; None is zero, the default value.
 */
namespace VideoCall.Core.Models
{
    public enum CallType
    {
        None = 0,
        Video = 1,
        Audio = 2
    }
}
