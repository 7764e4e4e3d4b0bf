namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FbcNumDelay for param {1.0}.
    /// </summary>
    public enum FbcNumDelay_1_0
    {
        /// <summary>
        /// The delay is twice the value in samples, so value 7 is 14 samples.
        /// </summary>
        _0samples,
        _2samples,
        _4samples,
        _6samples,
        _8samples,
        _10samples,
        _12samples,
        _14samples,
    }
}
