namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FineEnable for param {4.1}.
    /// </summary>
    public enum FineEnable_4_1
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order.
        /// </summary>
        off,
        on,
    }
}
