using System;

namespace Component.Contracts.Models
{
    /// <summary>
    /// One internally collected event: its type, its payload and when it happened (UTC).
    /// </summary>
    public class InternalDataCollectionEvent
    {
        public string EventType { get; set; }

        public string Payload { get; set; }

        public DateTime TimeStampUtc { get; set; }
    }
}
