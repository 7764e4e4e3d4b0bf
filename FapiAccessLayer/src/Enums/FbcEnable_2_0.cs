namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FbcEnable for param {2.0}.
    /// </summary>
    public enum FbcEnable_2_0
    {
        /// <summary>
        /// Off is 0 and on is 1, the same as 1.0.
        /// </summary>
        off,
        on,
    }
}
