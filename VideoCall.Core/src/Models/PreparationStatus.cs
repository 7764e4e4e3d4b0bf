/*
 * Outcome of a preparation step; Pending has value zero and so is the default.
 */
namespace VideoCall.Core.Models
{
    public enum PreparationStatus
    {
        Pending,
        Success,
        Failed
    }
}
