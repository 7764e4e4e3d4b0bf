namespace WSA.Foundation.Bluetooth.DigitalAssistant
{
    /// <summary>
    /// The stream a hearing aid plays, as it reports it.
    /// </summary>
    public class StreamedSource
    {
        public ActiveStreamedSource Source { get; set; }

        public bool IsDigitalAssistantStreaming => Source == ActiveStreamedSource.DigitalAssistant;

        /// <summary>
        /// True when this aid started the stream, false when the other aid forwards it.
        /// </summary>
        public bool OriginatorIsSelf { get; set; }
    }
}
