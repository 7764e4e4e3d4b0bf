namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EffectiveCouplingEstimationFmin for param {3.4}.
    /// </summary>
    public enum EffectiveCouplingEstimationFmin_3_4
    {
        /// <summary>
        /// Value n is 800 plus 200 times n Hz, so value 2 is 1200 Hz.
        /// </summary>
        _800Hz,
        _1000Hz,
        _1200Hz,
        _1400Hz,
        _1600Hz,
        _1800Hz,
        _2000Hz,
        _2200Hz,
    }
}
