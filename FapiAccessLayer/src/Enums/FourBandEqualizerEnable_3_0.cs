namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FourBandEqualizerEnable for param {3.0}.
    /// </summary>
    public enum FourBandEqualizerEnable_3_0
    {
        /// <summary>
        /// Off is 0 and On is 1 by declaration order.
        /// </summary>
        Off,
        On,
    }
}
