namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FirstFitPerformed for param {5.0}.
    /// </summary>
    public enum FirstFitPerformed_5_0
    {
        /// <summary>
        /// No is 0 and Yes is 1 by declaration order.
        /// </summary>
        No,
        Yes,
    }
}
