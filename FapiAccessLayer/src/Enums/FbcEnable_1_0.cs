namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FbcEnable for param {1.0}.
    /// </summary>
    public enum FbcEnable_1_0
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order.
        /// </summary>
        off,
        on,
    }
}
