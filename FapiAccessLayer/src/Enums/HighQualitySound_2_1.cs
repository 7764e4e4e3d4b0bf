namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the HighQualitySound for param {2.1}.
    /// </summary>
    public enum HighQualitySound_2_1
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order.
        /// </summary>
        off,
        on,
    }
}
