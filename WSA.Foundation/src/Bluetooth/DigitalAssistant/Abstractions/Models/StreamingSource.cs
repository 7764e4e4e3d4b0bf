namespace WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models
{
    /// <summary>
    /// Whether the hearing system plays the assistant's stream, and whether the master aid started it.
    /// </summary>
    public class StreamingSource
    {
        public bool IsDigitalAssistantStreaming { get; set; }

        public bool OriginatorIsSelf { get; set; }
    }
}
