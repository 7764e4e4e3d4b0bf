namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EffectiveCouplingEstimationFmax for param {6.1}.
    /// </summary>
    public enum EffectiveCouplingEstimationFmax_6_1
    {
        /// <summary>
        /// Value n is 4400 plus 200 times n Hz, for n from 0 to 8.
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
