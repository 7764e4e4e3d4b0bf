namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DigitalAssistantAllowed for param {1.0}.
    /// </summary>
    public enum DigitalAssistantAllowed_1_0
    {
        /// <summary>
        /// Members take implicit values from their order, no as 0 and yes as 1, so new members
        /// belong at the end.
        /// </summary>
        no,
        yes,
    }
}
