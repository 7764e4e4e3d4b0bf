namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EffectiveCouplingEstimationFmax for param {3.4}.
    /// </summary>
    public enum EffectiveCouplingEstimationFmax_3_4
    {
        /// <summary>
        /// Same steps as 3.0: value n is 4400 plus 200 times n Hz, giving 5000 Hz at value 3.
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
