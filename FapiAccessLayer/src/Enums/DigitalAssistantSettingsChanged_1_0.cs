namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DigitalAssistantSettingsChanged for param {1.0}.
    /// </summary>
    public enum DigitalAssistantSettingsChanged_1_0
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order, so swapping the two would flip the stored
        /// meaning.
        /// </summary>
        off,
        on,
    }
}
