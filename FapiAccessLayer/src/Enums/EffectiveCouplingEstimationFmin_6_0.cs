namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EffectiveCouplingEstimationFmin for param {6.0}.
    /// </summary>
    public enum EffectiveCouplingEstimationFmin_6_0
    {
        /// <summary>
        /// Value n is 800 plus 200 times n Hz, for n from 0 to 7.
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
