namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Message Dto.
    /// </summary>
    public class MessageDto
    {
        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the icon content uri.
        /// </summary>
        public string ContentUri { get; set; }

        /// <summary>
        /// Gets or sets the detail text.
        /// </summary>
        public string DetailText { get; set; }
    }
}
