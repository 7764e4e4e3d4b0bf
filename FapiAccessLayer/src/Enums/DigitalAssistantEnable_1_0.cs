namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DigitalAssistantEnable for param {1.0}.
    /// </summary>
    public enum DigitalAssistantEnable_1_0
    {
        /// <summary>
        /// Implicit numbering makes off 0 and on 1; the order of the members is the value each one
        /// carries.
        /// </summary>
        off,
        on,
    }
}
