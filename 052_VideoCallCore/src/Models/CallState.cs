namespace VideoCall.Core.Models
{
    /// <summary>
    /// Call outcomes used for tracking; values are fixed numbers, so keep them when adding members.
    /// </summary>
    public enum CallState
    {
        None = 0,
        Join = 1, 
        Declined = 2,
        Leave = 3,
        Accepted = 4,
        UnAnswered = 5
    }
}
