namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FineEnable for param {5.0}.
    /// </summary>
    public enum FineEnable_5_0
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order.
        /// </summary>
        off,
        on,
    }
}
