namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EffectiveCouplingEstimationFmax for param {3.0}.
    /// </summary>
    public enum EffectiveCouplingEstimationFmax_3_0
    {
        /// <summary>
        /// The frequency is 4400 Hz plus 200 Hz per step, so value 0 is 4400 Hz and value 8 is 6000
        /// Hz.
        /// </summary>
        _4400Hz,
        _4600Hz,
        _4800Hz,
        _5000Hz,
        _5200Hz,
        _5400Hz,
        _5600Hz,
        _5800Hz,
        _6000Hz,
    }
}
