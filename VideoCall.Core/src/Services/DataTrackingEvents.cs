/*
 * Holds the event name under which call data is tracked.
 */
namespace VideoCall.Core.Services
{
    public static class DataTrackingEvents
    {
        public const string Call = "Call";
    }
}
