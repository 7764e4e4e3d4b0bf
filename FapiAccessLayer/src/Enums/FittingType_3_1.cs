namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FittingType for param {3.1}.
    /// </summary>
    public enum FittingType_3_1
    {
        /// <summary>
        /// Monaural is 0 and Binaural is 1 by declaration order.
        /// </summary>
        Monaural,
        Binaural,
    }
}
