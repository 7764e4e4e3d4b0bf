namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the HaaSAllowed for param {1.0}.
    /// </summary>
    public enum HaaSAllowed_1_0
    {
        /// <summary>
        /// no is 0 and yes is 1 by declaration order.
        /// </summary>
        no,
        yes,
    }
}
