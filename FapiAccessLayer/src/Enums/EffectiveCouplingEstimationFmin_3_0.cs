namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EffectiveCouplingEstimationFmin for param {3.0}.
    /// </summary>
    public enum EffectiveCouplingEstimationFmin_3_0
    {
        /// <summary>
        /// The frequency is 800 Hz plus 200 Hz per step, so value 0 is 800 Hz and value 7 is 2200
        /// Hz.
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
