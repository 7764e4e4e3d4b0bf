/*
 * Call actions: Join, Declined or Leave, with None as the zero default.
 */
namespace VideoCall.Shared.Enums
{
    public enum CallState
    {
        None = 0,
        Join = 1,
        Declined = 2,
        Leave = 3
    }
}
