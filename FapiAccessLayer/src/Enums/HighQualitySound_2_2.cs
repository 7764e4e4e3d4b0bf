namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the HighQualitySound for param {2.2}.
    /// </summary>
    public enum HighQualitySound_2_2
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order.
        /// </summary>
        off,
        on,
    }
}
