using System.Collections.Generic;

namespace Component.Contracts.Models
{
    /// <summary>
    /// One usage event: its type and the named fields sent with it.
    /// </summary>
    public class DataTrackingEvent : Dictionary<string, object>
    {
        public DataTrackingEvent(string eventType)
        {
            EventType = eventType;
        }

        public string EventType { get; }
    }
}
