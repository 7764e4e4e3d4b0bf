/*
 * Who ended the call; Unknown is zero, so an unset value reads Unknown.
 */
namespace VideoCall.Core.Models
{
    public enum EndCallOrigin
    {
        Unknown = 0,
        Zentanix = 1,
        Patient = 2
    }
}
